/*
 * A named plan that groups users through PlanUserModel, and products with plan-specific prices
 * through PlanProductModel.
 */
using ValteFen.Models.Base;

namespace ValteFen.Models.Plan;

public class PlanModel : BaseModel
{
    public string Name { get; set; }
    public string Code { get; set; }
    public int IncrementNumber { get; set; }
    public ICollection<PlanUserModel> Users { get; set; }
    public ICollection<PlanProductModel> PlanProducts { get; set; }
}
