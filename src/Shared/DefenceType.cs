/*
 * Byte defence kinds; None is last at value 6, not 0.
 */
namespace Shared;

public enum DefenceType : byte
{
    ACAgility, 
    AC, 
    MACAgility, 
    MAC, 
    Agility, 
    Repulsion, 
    None
};
