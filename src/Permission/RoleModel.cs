/*
 * A named permission role with one boolean flag per area: users, plans, orders, products,
 * employees, categories, waiting board, bank transactions and logs. It is linked to employees
 * through EmployeeRoleModel rows.
 */
using ValteFen.Models.Base;
using ValteFen.Models.Employee;

namespace ValteFen.Models.Permission;

public class RoleModel : BaseModel
{
    public string Name { get; set; }
    public bool HasUser { get; set; }
    public bool HasPlan { get; set; }
    public bool HasOrder { get; set; }
    public bool HasProduct { get; set; }
    public bool HasEmployee { get; set; }
    public bool HasCategory { get; set; }
    public bool HasWaitingBoard { get; set; }
    public bool HasBankTransaction { get; set; }
    public bool HasLog { get; set; }
    public ICollection<EmployeeRoleModel> RoleEmployees { get; set; }
}
