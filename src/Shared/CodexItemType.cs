/*
 * Byte-backed codex item categories; explicit values leave numbering gaps between groups.
 */
namespace Shared;

public enum CodexItemType : byte
{
    None,

    Weapon,
    Armour,
    /// <summary>
    /// Explicit 4 leaves 3 unassigned; Necklace through Boots become 5 to 9.
    /// </summary>
    Helmet = 4,
    Necklace,
    Bracelet,
    Ring,
    Belt,
    Boots,

    /// <summary>
    /// No member holds 10 or 12; Potion at 13 renumbers everything after it.
    /// </summary>
    Stone = 11,
    Potion = 13,
    Gem,
    Mount,
    Book,
    ShoulderPads,
    Trophy,
    Trinket,
    Medal,
    Crystal,
    DragonForge,
    Charm,

    MixedItems,
    FullSets,
    Collection,
    StartSet,
    LeatherSet,
    HeavySet,
    Improve,
    AudacitySet,
    ValorSet,
    DarknessSet,
    TitaniumSet,
    EnchantedSet,
    HeroismSet,
    MajestySet,
    CommanderSet,
    GreatnessSet,
    AtlasSet,
    MithrilSet,
    HermesSet,
    RoyalSet,
    EidyiaSet,
    AdamantiumSet,
    DivineSet,
    GoldenSet,
    BatallionSet,
    LibertySet,
    WarsongSet,
    AresSet,
    HephaestusSet,
    FearlessSet
}
