/*
 * One wallet history entry: a double Value tied to one user.
 */
using ValteFen.Models.Auth;
using ValteFen.Models.Base;

namespace ValteFen.Models.Wallet;

public class WalletHistory : BaseModel
{
    public double Value { get; set; }
    public Guid UserId { get; set; }
    public UserModel User { get; set; }
}
