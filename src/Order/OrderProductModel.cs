/*
 * One product line of an order, with a quantity and its own Price. It links OrderModel and
 * ProductModel through explicit foreign keys.
 */
using ValteFen.Models.Base;
using ValteFen.Models.Product;

namespace ValteFen.Models.Order;

public class OrderProductModel : BaseModel
{
    public int Quantity { get; set; }
    public double Price { get; set; }
    public Guid ProductId { get; set; }
    public ProductModel Product { get; set; }
    public Guid OrderId { get; set; }
    public OrderModel Order { get; set; }
}
