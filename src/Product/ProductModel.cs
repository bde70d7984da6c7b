/*
 * A product in one category, with a base price, photo link and sort position. Plans, order lines,
 * expiry batches and favourites reach it through their own entities. Code and IncrementNumber are
 * indexed without uniqueness, unlike OrderModel, where both are unique.
 */
using ValteFen.Models.Base;
using ValteFen.Models.Category;
using ValteFen.Models.Order;
using ValteFen.Models.Plan;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations.Schema;

namespace ValteFen.Models.Product;
[Index(nameof(Code))]
[Index(nameof(IncrementNumber))]
public class ProductModel : BaseModel
{
    /// <summary>
    /// An integer sort position, not a link to OrderModel.
    /// </summary>
    public int Order { get; set; }
    public int IncrementNumber { get; set; }
    public string Code { get; set; }
    public string Name { get; set; }
    public double Price { get; set; }
    public string PhotoUrl { get; set; }
    public Guid CategoryId { get; set; }
    public CategoryModel Category { get; set; }
    public ICollection<PlanProductModel> ProductPlans { get; set; }
    public ICollection<OrderProductModel> ProductOrders { get; set; }
    public ICollection<ProductExpireModel> ProductExpires { get; set; }
    public ICollection<ProductFavoriteModel> ProductFavorites { get; set; }
}
