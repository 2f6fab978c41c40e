namespace Shared;

/// <summary>
///  Specifies if the intelligent forge automatically picks up monster materials.
/// </summary>
public enum IntelligentCreaturePickupMode : byte
{
    /// <summary>
    /// Automatically picks up monster materials and adds them to the Intelligent forge.
    /// </summary>
    Automatic,

    /// <summary>
    /// Does not automatically pickup monster materials, but uses them from inventory when forging.
    /// </summary>
    SemiAutomatic,
}
