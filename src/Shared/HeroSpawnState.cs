/*
 * Byte hero spawn states, None 0 then Unsummoned, Summoned, Dead.
 */
namespace Shared;

public enum HeroSpawnState : byte
{
    None,
    Unsummoned,
    Summoned,
    Dead,
}
