/*
 * A setting row with a SettingsEnum key, a string value and an optional file link. Id stays the
 * primary key, so Key is an ordinary column.
 */
using ValteFen.Models.Base;
using ObroVo_SharedKernal.Enum;

namespace ValteFen.Models.Settings;

public class SettingsModel : BaseModel
{
    public string Value { get; set; }
    public string? FileUrl { get; set; }
    public SettingsEnum Key { get; set; }
}
