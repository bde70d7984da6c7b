/*
 * A file link for one partner, with an explicit PartnerId foreign key. The URL defaults to empty.
 */
using ValteFen.Models.Auth;
using ValteFen.Models.Base;

namespace ValteFen.Models.Files;

public class PartnersAttachmentModel : BaseModel
{
    public Guid PartnerId { get; set; }
    public PartnerModel Partner { get; set; }
    public string FileUrl { get; set; } = string.Empty;
}
