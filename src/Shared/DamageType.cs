/*
 * Byte damage kinds, HpHit 0 through MpHit 13, all implicitly numbered.
 */
namespace Shared;

public enum DamageType : byte
{
    HpHit, 
    Miss, 
    Critical, 
    Reduction, 
    Block,
    GreenPoison, 
    HPR, 
    MPR, 
    Bleeding, 
    Burning, 
    Wind, 
    Electric,
    Health,
    MpHit,
}
