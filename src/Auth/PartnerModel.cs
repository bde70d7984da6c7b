/*
 * A named partner of one company with its own attachment files. Id, IsValid and CreateDate come
 * from BaseModel.
 */
using ValteFen.Models.Base;
using ValteFen.Models.Files;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ValteFen.Models.Auth;

public class PartnerModel : BaseModel
{
    public string? Name { get; set; }
    public CompanyModel Company { get; set; }
    public ICollection<PartnersAttachmentModel> PartnersAttachments { get; set; }
}
