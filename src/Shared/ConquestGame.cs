/*
 * Byte conquest modes; Random (2) lies between KingOfHill and Classic.
 */
namespace Shared;

public enum ConquestGame : byte 
{ 
    CapturePalace, 
    KingOfHill,
    
    Random, // BOT ONLY!!!
    
    Classic,
    ControlPoints
}
