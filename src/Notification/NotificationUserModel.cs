/*
 * One delivery of a notification, with its own read flag and an optional id and code of the object
 * it refers to. UserId and EmployeeId are both nullable, so a row can target a user or an
 * employee. Sender is an optional user, and UserId is bound to UserModel.Notifications in
 * LCDbContext.
 */
using ValteFen.Models.Auth;
using ValteFen.Models.Base;
using ValteFen.Models.Employee;

namespace ValteFen.Models.Notification;

public class NotificationUserModel : BaseModel
{
    public bool IsRead { get; set; }
    public Guid? ObjectId { get; set; }
    public string? ObjectCode { get; set; }
    public Guid NotificationId { get; set; }
    public NotificationModel Notification { get; set; }
    public Guid? UserId { get; set; }
    public UserModel? User { get; set; }
    public Guid? EmployeeId { get; set; }
    public EmployeeModel? Employee { get; set; }
    public Guid? SenderId { get; set; }
    public UserModel? Sender { get; set; }
}
