/*
 * One expiry date for one product, grouping the ProductItemModel units that share it.
 */
using ValteFen.Models.Base;
namespace ValteFen.Models.Product;

public class ProductExpireModel : BaseModel
{
    public DateTime ExpireDate { get; set; }
    public Guid ProductId { get; set; }
    public ProductModel Product { get; set; }
    public ICollection<ProductItemModel> Items { get; set; }
}
