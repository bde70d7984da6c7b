/*
 * A company account: a UserModel subtype that adds company name, address and registration details,
 * partner and employee counts, and director contact data. It also links to director and company
 * attachment files and to its partners. Required members must be set in any object initializer,
 * and the optional strings start empty.
 */
using ValteFen.Models.Files;

namespace ValteFen.Models.Auth;

public class CompanyModel : UserModel
{
    public required string CompanyName { get; set; }
    public required string Address { get; set; }
    public required string RegistrationNo { get; set; }
    public required DateTime RegistrationDate { get; set; }
    public int PartnersCount { get; set; }
    public int EmployeesCount { get; set; }

    public string DirectorEmail { get; set; } = string.Empty; // البريد الإلكتروني للمدير
    /// <summary>
    /// This uses local server time, while BaseModel.CreateDate uses UTC.
    /// </summary>
    public DateTime CreationDate { get; set; } = DateTime.Now; // تاريخ الإنشاء
    public string DirectorName { get; set; } = string.Empty; // اسم المدير
    public string CompanyWebsiteLink { get; set; } = string.Empty; // رابط موقع الشركة
    public string DirectorNationality { get; set; } = string.Empty; // جنسية المدير

    public ICollection<DirectorAttachmentModel>? DirectorAttachments { get; set; }
    public ICollection<CompanyAttachmentModel>? CompanyAttachments { get; set; }

    public ICollection<PartnerModel> Partners { get; set; }
}
