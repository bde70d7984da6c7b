/*
 * Common base for most entities: a Guid key, a validity flag that starts true, and a UTC creation
 * time.
 */
using System.ComponentModel.DataAnnotations;

namespace ValteFen.Models.Base;

public class BaseModel
{
    [Key]
    public Guid Id { get; set; }
    public bool IsValid { get; set; } = true;
    public DateTime CreateDate { get; set; } = DateTime.UtcNow;
}
