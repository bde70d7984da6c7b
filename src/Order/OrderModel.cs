/*
 * A user's order: status, optional note, optional response time and a stored total price. It has
 * product lines through OrderProductModel and the ProductItemModel units assigned to it. Code and
 * IncrementNumber have unique indexes, so saving a duplicate of either fails at the database.
 */
using ValteFen.Models.Auth;
using ValteFen.Models.Base;
using ValteFen.Models.Product;
using ObroVo_SharedKernal.Enum;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations.Schema;

namespace ValteFen.Models.Order;

[Index(nameof(Code), IsUnique = true)]
[Index(nameof(IncrementNumber), IsUnique = true)]
public class OrderModel : BaseModel
{
    public int IncrementNumber { get; set; }
    public OrderStatus Status { get; set; }
    public string? Note { get; set; }
    public DateTime? ResponseDate { get; set; }
    /// <summary>
    /// Stored as a value; nothing in this class derives it from OrderProducts.
    /// </summary>
    public double TotalPrice { get; set; }
    public string Code { get; set; }
    public string? Password { get; set; }
    public Guid UserId { get; set; }
    public UserModel User { get; set; }
    public ICollection<OrderProductModel> OrderProducts { get; set; }
    public ICollection<ProductItemModel> PurchaseProductItems { get; set; }
}
