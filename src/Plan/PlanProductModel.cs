/*
 * Puts one product into one plan with a Price of its own, stored apart from ProductModel.Price.
 */
using ValteFen.Models.Auth;
using ValteFen.Models.Base;
using ValteFen.Models.Product;

namespace ValteFen.Models.Plan;

public class PlanProductModel : BaseModel
{
    public double Price { get; set; }
    public Guid PlanId { get; set; }
    public PlanModel Plan { get; set; }
    public Guid ProductId { get; set; }
    public ProductModel Product { get; set; }
}
