/*
 * A notification's content, of one NotificationType, with a Title and Body plus a second TitleEn
 * and BodyEn pair. Each recipient gets its own NotificationUserModel row.
 */
using ValteFen.Models.Base;
using ObroVo_SharedKernal.Enum;

namespace ValteFen.Models.Notification;

public class NotificationModel : BaseModel
{
    public NotificationType Type { get; set; }
    public string Body { get; set; }
    public string Title { get; set; }
    public string BodyEn { get; set; }
    public string TitleEn { get; set; }
    public ICollection<NotificationUserModel> NotificationUsers { get; set; }
}
