/*
 * A file link owned by one user. User must be set when the object is created.
 */
using ValteFen.Models.Auth;
using ValteFen.Models.Base;
using Microsoft.AspNetCore.Identity;

namespace ValteFen.Models.Files;

public class AttachmentModel : BaseModel
{
    public required UserModel User { get; set; }
    public string FileUrl { get; set; } = string.Empty;
}
