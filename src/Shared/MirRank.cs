/*
 * Byte rank titles with None at 0; every member is implicitly numbered in declaration order, so
 * inserting one shifts all later values.
 */
namespace Shared;

public enum MirRank : byte
{
    None, 

    /// <summary>
    /// Warrior through Monk take 1 to 6, each one above the MirClass member of the same name.
    /// </summary>
    Warrior, Wizard, Taoist, Assassin, Archer, Monk,
    /// <summary>
    /// From Apprentice onward, values continue from 7 with no explicit assignments.
    /// </summary>
    Apprentice, Healer, Eliminator, Hunter, Ripper, Slayer, Murderer, Elemental,
    Soldier, Reaper, Gladiator, Mystic, Survivor, Felcher, Master, Magician, Angel,
    Royalist, Rogue, Unknown, Spectral, Dominator, Prestige, Ancient, Warlord, Paladin,
    Avenger, Archmage, SoulTaker, HawkEye, Devil, Duelist, Cardinal, Scavenger,
    WindRider, Killer, AbyssWalker, Screamer, GhostHunter, Evil, Elder, Loopy,
    Destroyer, SoulHound, Tyrant, Vesper, Warcryer, Doomcryer, BountyHunter, Warsmith,
    Prophet, Berserker, Champion, Inspector, Doombringer, Titan, Judicator, Warden, Thief,
    Psycho, Shaman, Priest, Druid, Mage, Fighter, Knight, GodFather, Eternal, Draconic,
    Barbarian, WitchDoctor, Demon, Legend, Lancer, Inferno, Icarius, Dynasty, Infinity,
    Forgotten, Overlord, Archangel, King, Queen, Hero, Corrupted, Legacy, VoidWalker,
    StormBringer, ShadowBlade, NightStalker, Phantom, BloodSeeker, IceWarden, Fireborn,
    Eclipse, VoidMaster, Wraith, SoulReaper, AbyssLord, NetherKing, Twilight,
    DreadKnight, Celestial, Serpent, Specter, ArcaneOverlord, Starbreaker, Soulforge
}
