/*
 * A file link for a company director's document, with a required URL, tied to one company.
 */
using ValteFen.Models.Auth;
using ValteFen.Models.Base;

namespace ValteFen.Models.Files;

public class DirectorAttachmentModel : BaseModel
{
    public required string FileUrl { get; set; }
    public CompanyModel Company { get; set; }
}
