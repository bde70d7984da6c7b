/*
 * Marks one product as a favourite of one user. It is a join row between ProductModel and
 * UserModel.
 */
using ValteFen.Models.Auth;
using ValteFen.Models.Base;

namespace ValteFen.Models.Product;

public class ProductFavoriteModel : BaseModel
{
    public Guid ProductId { get; set; }
    public ProductModel Product { get; set; }
    public Guid UserId { get; set; }
    public UserModel User { get; set; }
}
