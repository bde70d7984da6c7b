/*
 * A product category with a required name and logo link, an active flag and an integer Order for
 * sorting. Each category owns its products. Code and IncrementNumber are indexed, but neither
 * index is unique.
 */
using ValteFen.Models.Base;
using ValteFen.Models.Product;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations.Schema;

namespace ValteFen.Models.Category;

[Index(nameof(Code))]
[Index(nameof(IncrementNumber))]
public class CategoryModel : BaseModel
{
    public int IncrementNumber { get; set; }
    public required string Name { get; set; }
    public string Code { get; set; }
    public bool IsActive { get; set; }
    public int Order { get; set; }
    public required string LogoUrl { get; set; }
    public ICollection<ProductModel> Products { get; set; }
}
