/*
 * A join row that assigns one user to one plan by explicit foreign keys.
 */
using ValteFen.Models.Auth;
using ValteFen.Models.Base;

namespace ValteFen.Models.Plan;

public class PlanUserModel : BaseModel
{
    public Guid UserId { get; set; }
    public UserModel User { get; set; }
    public Guid PlanId { get; set; }
    public PlanModel Plan { get; set; }
}
