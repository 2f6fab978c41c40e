/*
 * Byte instance difficulty levels: Normal 0, Heroic 1, Insane 2.
 */
namespace Shared;

public enum InstanceDifficulty : byte
{
    Normal,
    Heroic,
    Insane
}
