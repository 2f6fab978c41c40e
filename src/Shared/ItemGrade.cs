/*
 * Byte item grades; None 0, and UnCommon 1 precedes Common 2.
 */
namespace Shared;

public enum ItemGrade : byte
{
    None,

    UnCommon,
    Common,
    Rare,
    Legendary,
    Mythical,
    Godly,
    Heroic,
}
