/*
 * A join row that links one employee to one role by explicit foreign keys, giving the many-to-many
 * between EmployeeModel and RoleModel.
 */
using ValteFen.Models.Base;
using ValteFen.Models.Permission;

namespace ValteFen.Models.Employee;

public class EmployeeRoleModel : BaseModel
{
    public Guid RoleId { get; set; }
    public RoleModel Role { get; set; }
    public Guid EmployeeId { get; set; }
    public EmployeeModel Employee { get; set; }
}
