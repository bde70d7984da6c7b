/*
 * A staff member kept outside ASP.NET Core Identity: it stores its own password hash, active and
 * admin flags, and push-notification and language settings. It reaches roles through
 * EmployeeRoleModel rows and has its own notifications. Email has a unique index, so saving a
 * second employee with the same address fails at the database. Code and IncrementNumber are
 * indexed without uniqueness.
 */
using ValteFen.Models.Base;
using ValteFen.Models.Notification;
using Microsoft.AspNetCore.Identity;
using Microsoft.EntityFrameworkCore;

namespace ValteFen.Models.Employee;

[Index(nameof(Code))]
[Index(nameof(IncrementNumber))]
[Index(nameof(Email), IsUnique = true)]

public class EmployeeModel : BaseModel
{
    public int IncrementNumber { get; set; }
    public string FirstName { get; set; }
    public string? MiddleName { get; set; }
    public string LastName { get; set; }
    /// <summary>
    /// Computed and not stored; the parts that are there, joined by single spaces, e.g. "Ann Lee".
    /// </summary>
    public string FullName { get { return string.Join(" ", new[] { FirstName, MiddleName, LastName }.Where(p => !string.IsNullOrEmpty(p))); } }
    public string? PhoneNumber { get; set; }
    public string Email { get; set; }
    public string Code { get; set; }
    public string HashPassword { get; set; }
    public bool IsActive { get; set; }
    public string? FcmToken { get; set; }
    public string? Language { get; set; }
    public bool IsAdmin { get; set; }
    /// <summary>
    /// Many-to-many with RoleModel, carried by EmployeeRoleModel join rows.
    /// </summary>
    public ICollection<EmployeeRoleModel> EmployeeRoles { get; set; }
    public ICollection<NotificationUserModel> Notifications { get; set; }

}
