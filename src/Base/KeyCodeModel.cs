/*
 * Integer values keyed by the KeyCode enum, one row per key.
 */
using System.ComponentModel.DataAnnotations;
using ObroVo_SharedKernal.Enum;

namespace ValteFen.Models.Base;

public class KeyCodeModel
{
    [Key]
    public KeyCode Key { get; set; }
    public int Value { get; set; }
}
