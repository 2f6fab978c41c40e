/*
 * Bit flags that can be combined: GameMaster 1, Observer 2, Superman 4, None 0.
 */
namespace Shared;

[System.Flags]
public enum GMOptions : byte 
{ 
    None, 
    GameMaster,
    Observer, 
    Superman = 4
};
