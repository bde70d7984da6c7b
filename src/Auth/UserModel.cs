/*
 * The shared account entity for ASP.NET Core Identity, keyed by Guid, which the company,
 * normal-user and super-admin types extend. On top of the Identity columns it holds name parts,
 * account status and type, a wallet balance, and country and city ids with names. It also holds
 * reset and confirmation tokens, and session, push-notification and language data. It links to the
 * user's bank transactions, attachments, wallet history, favourites and notifications. Code and
 * IncrementNumber each get a database index that is not unique.
 */
using ValteFen.Models.Files;
using ValteFen.Models.Notification;
using ValteFen.Models.Product;
using ValteFen.Models.Wallet;
using ObroVo_SharedKernal.Enum;
using Microsoft.AspNetCore.Identity;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

namespace ValteFen.Models.Auth;

[Index(nameof(Code))]
[Index(nameof(IncrementNumber))]
public class UserModel : IdentityUser<Guid>
{
    public int IncrementNumber { get; set; }
    public string? FirstName { get; set; }
    public string? LastName { get; set; }
    public string? MiddleName { get; set; }
    /// <summary>
    /// Not stored; the parts that are there, joined by single spaces, e.g. "Ann Lee".
    /// </summary>
    public string FullName { get { return string.Join(" ", new[] { FirstName, MiddleName, LastName }.Where(p => !string.IsNullOrEmpty(p))); } }
    public AccountStatus AccountStatus { get; set; }
    /// <summary>
    /// New objects start valid. This flag is kept apart from AccountStatus.
    /// </summary>
    public bool IsValid { get; set; } = true;
    public double Balance { get; set; } = 0;
    public string Code { get; set; }
    public string? CountryId { get; set; }
    public string? CountryName { get; set; }
    public string? CityId { get; set; }
    public string? CityName { get; set; }
    public string? ResetPasswordToken { get; set; }
    public string? ConfirmEmailToken { get; set; }
    public string? RejectReason { get; set; }
    public UserType UserType { get; set; }
    public Guid? SessionId { get; set; }
    public string? FcmToken { get; set; }
    public string? Language { get; set; }
    public ICollection<BankTransactionModel> BankTransactions { get; set; }
    public ICollection<AttachmentModel> Attachments { get; set; }
    public ICollection<WalletHistory> WalletHistories { get; set; }
    public ICollection<ProductFavoriteModel>? ProductFavorites { get; set; }
    /// <summary>
    /// LCDbContext.OnModelCreating binds this collection to NotificationUserModel.User through
    /// UserId. Without that, EF Core could not choose between User and Sender, which both point at
    /// UserModel.
    /// </summary>
    public ICollection<NotificationUserModel> Notifications { get; set; }
}
