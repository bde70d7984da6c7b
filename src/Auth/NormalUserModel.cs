/*
 * An individual account: a UserModel subtype with a required display name and birth date, and an
 * optional passport link.
 */
namespace ValteFen.Models.Auth;

public class NormalUserModel : UserModel
{
    public required string NiceName { get; set; }
    public required DateTime BirthDate { get; set; }
    public string? PassportUrl { get; set; }
    /// <summary>
    /// This is local server time, not UTC.
    /// </summary>
    public DateTime CreationDate { get; set; } = DateTime.Now;
}
