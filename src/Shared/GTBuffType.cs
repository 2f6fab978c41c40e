/*
 * Byte guild-territory buff kinds, None 0 then Exp through PlayerDamageReduction.
 */
namespace Shared;

public enum GTBuffType : byte
{
    None,
    Exp,
    MobDamage,
    BossDamage,
    MobDamageReduction,
    BossDamageReduction,
    PlayerDamage,
    PlayerDamageReduction
}
