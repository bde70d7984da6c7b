/*
 * A single unit of a product under one expiry batch, with an optional code and serial number. A
 * null OrderId means no order holds it.
 */
using ValteFen.Models.Base;
using ValteFen.Models.Order;

namespace ValteFen.Models.Product;

public class ProductItemModel : BaseModel
{
    public string? Code { get; set; }
    public string? SerialNumber { get; set; }
    public Guid ProductExpireId { get; set; }
    public ProductExpireModel ProductExpire { get; set; }
    public Guid? OrderId { get; set; }
    public OrderModel? Order { get; set; }
}
