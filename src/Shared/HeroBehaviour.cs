/*
 * Byte hero behaviour modes: Attack, CounterAttack, Follow, Custom as 0–3.
 */
namespace Shared;

public enum HeroBehaviour : byte
{
    Attack,
    CounterAttack,
    Follow,
    Custom,
}
