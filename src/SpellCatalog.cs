/*
 * Gives each spell an icon index and a minimum level from one static table, and groups spells by
 * class. Every lookup scans AllEntries from the start, so if a spell appears twice the first row
 * wins. A spell missing from the table gets 0 from both single-value lookups. For() does not take
 * the class from the table rows. It asks GetClassForSpell, which works only from the spell's
 * numeric value, so grouping depends on enum numbering and not on which row a spell sits in.
 */
using System.Collections.Generic;

public static class SpellCatalog
{
    // (spell, icon index, required level). For(), IconOf() and RequiredLevelFor() all derive from this one table.
    public struct Entry { public Spell Spell; public byte Icon; public ushort RequiredLevel; }
    /// <summary>
    /// Six rows of 17 entries each, 102 in all. Within a row, icons rise by one from a base of 1,
    /// 41, 81, 121, 161 or 201, and required levels climb from 10 to 90 in steps of 5. Row and
    /// column order here is the order For() returns.
    /// </summary>
    public static readonly Entry[] AllEntries = new[]
    {
        new Entry { Spell = Spell.Fencing,              Icon = 1,  RequiredLevel = 10 }, new Entry { Spell = Spell.Slaying,             Icon = 2,  RequiredLevel = 15 }, new Entry { Spell = Spell.Thrusting,            Icon = 3,  RequiredLevel = 20 }, new Entry { Spell = Spell.IceSwordBreak,       Icon = 4,  RequiredLevel = 25 }, new Entry { Spell = Spell.CrossHalfMoon,       Icon = 5,  RequiredLevel = 30 }, new Entry { Spell = Spell.ShoulderDash,        Icon = 6,  RequiredLevel = 35 }, new Entry { Spell = Spell.TwinDrakeBlade,      Icon = 7,  RequiredLevel = 40 }, new Entry { Spell = Spell.Entrapment,          Icon = 8,  RequiredLevel = 45 }, new Entry { Spell = Spell.FlamingSword,        Icon = 9,  RequiredLevel = 50 }, new Entry { Spell = Spell.SoulRage,             Icon = 10, RequiredLevel = 55 }, new Entry { Spell = Spell.Defiance,             Icon = 11, RequiredLevel = 60 }, new Entry { Spell = Spell.CounterAttack,       Icon = 12, RequiredLevel = 65 }, new Entry { Spell = Spell.ImmortalShield,      Icon = 13, RequiredLevel = 70 }, new Entry { Spell = Spell.SlashingBurst,       Icon = 14, RequiredLevel = 75 }, new Entry { Spell = Spell.Annihilation,        Icon = 15, RequiredLevel = 80 }, new Entry { Spell = Spell.IceSword,             Icon = 16, RequiredLevel = 85 }, new Entry { Spell = Spell.Sacrifice,            Icon = 17, RequiredLevel = 90 },
        new Entry { Spell = Spell.FireBall,             Icon = 41, RequiredLevel = 10 }, new Entry { Spell = Spell.Repulsion,           Icon = 42, RequiredLevel = 15 }, new Entry { Spell = Spell.ElectricShock,        Icon = 43, RequiredLevel = 20 }, new Entry { Spell = Spell.GreatFireBall,        Icon = 44, RequiredLevel = 25 }, new Entry { Spell = Spell.FireWall,             Icon = 45, RequiredLevel = 30 }, new Entry { Spell = Spell.IceStorm,             Icon = 46, RequiredLevel = 35 }, new Entry { Spell = Spell.MagicShield,          Icon = 47, RequiredLevel = 40 }, new Entry { Spell = Spell.FlameDisruptor,       Icon = 48, RequiredLevel = 45 }, new Entry { Spell = Spell.Mirroring,             Icon = 49, RequiredLevel = 50 }, new Entry { Spell = Spell.FlameField,           Icon = 50, RequiredLevel = 55 }, new Entry { Spell = Spell.MagicBooster,         Icon = 51, RequiredLevel = 60 }, new Entry { Spell = Spell.MeteorStrike,         Icon = 52, RequiredLevel = 65 }, new Entry { Spell = Spell.IceThrust,            Icon = 53, RequiredLevel = 70 }, new Entry { Spell = Spell.Blink,                 Icon = 54, RequiredLevel = 75 }, new Entry { Spell = Spell.AlmightyPush,         Icon = 55, RequiredLevel = 80 }, new Entry { Spell = Spell.PheonixExplosion,     Icon = 56, RequiredLevel = 85 }, new Entry { Spell = Spell.FireExplode,           Icon = 57, RequiredLevel = 90 },
        new Entry { Spell = Spell.SpiritSword,          Icon = 81, RequiredLevel = 10 }, new Entry { Spell = Spell.SpiritRecovery,      Icon = 82, RequiredLevel = 15 }, new Entry { Spell = Spell.Poisoning,            Icon = 83, RequiredLevel = 20 }, new Entry { Spell = Spell.SoulFireBall,         Icon = 84, RequiredLevel = 25 }, new Entry { Spell = Spell.MasterSummoner,       Icon = 85, RequiredLevel = 30 }, new Entry { Spell = Spell.HidingAura,           Icon = 86, RequiredLevel = 35 }, new Entry { Spell = Spell.Redemption,            Icon = 87, RequiredLevel = 40 }, new Entry { Spell = Spell.Revelation,            Icon = 88, RequiredLevel = 45 }, new Entry { Spell = Spell.TrapHexagon,           Icon = 89, RequiredLevel = 50 }, new Entry { Spell = Spell.PurificationAura,     Icon = 90, RequiredLevel = 55 }, new Entry { Spell = Spell.PoisonCircle,          Icon = 91, RequiredLevel = 60 }, new Entry { Spell = Spell.EnergyShield,          Icon = 92, RequiredLevel = 65 }, new Entry { Spell = Spell.PetEnhancer,           Icon = 93, RequiredLevel = 70 }, new Entry { Spell = Spell.HealingCircle,         Icon = 94, RequiredLevel = 75 }, new Entry { Spell = Spell.YinYangBurst,          Icon = 95, RequiredLevel = 80 }, new Entry { Spell = Spell.SwordsOfLight,         Icon = 96, RequiredLevel = 85 }, new Entry { Spell = Spell.BeastsAscending,       Icon = 97, RequiredLevel = 90 },
        new Entry { Spell = Spell.FatalSword,           Icon = 121, RequiredLevel = 10 }, new Entry { Spell = Spell.DoubleSlash,        Icon = 122, RequiredLevel = 15 }, new Entry { Spell = Spell.FireBurst,            Icon = 123, RequiredLevel = 20 }, new Entry { Spell = Spell.BladeDancer,         Icon = 124, RequiredLevel = 25 }, new Entry { Spell = Spell.LightBody,            Icon = 125, RequiredLevel = 30 }, new Entry { Spell = Spell.HeavenlySword,        Icon = 126, RequiredLevel = 35 }, new Entry { Spell = Spell.Trap,                 Icon = 127, RequiredLevel = 40 }, new Entry { Spell = Spell.PoisonSword,          Icon = 128, RequiredLevel = 45 }, new Entry { Spell = Spell.MoonLight,            Icon = 129, RequiredLevel = 50 }, new Entry { Spell = Spell.MPEater,               Icon = 130, RequiredLevel = 55 }, new Entry { Spell = Spell.SwiftFeet,            Icon = 131, RequiredLevel = 60 }, new Entry { Spell = Spell.DarkBody,             Icon = 132, RequiredLevel = 65 }, new Entry { Spell = Spell.Hemorrhage,           Icon = 133, RequiredLevel = 70 }, new Entry { Spell = Spell.CrescentSlash,        Icon = 134, RequiredLevel = 75 }, new Entry { Spell = Spell.BackStab,              Icon = 135, RequiredLevel = 80 }, new Entry { Spell = Spell.ShadowStep,           Icon = 136, RequiredLevel = 85 }, new Entry { Spell = Spell.MoonMist,             Icon = 137, RequiredLevel = 90 },
        new Entry { Spell = Spell.Focus,                Icon = 161, RequiredLevel = 10 }, new Entry { Spell = Spell.StraightShot,       Icon = 162, RequiredLevel = 15 }, new Entry { Spell = Spell.DoubleShot,           Icon = 163, RequiredLevel = 20 }, new Entry { Spell = Spell.ExplosiveTrap,        Icon = 164, RequiredLevel = 25 }, new Entry { Spell = Spell.DelayedExplosion,     Icon = 165, RequiredLevel = 30 }, new Entry { Spell = Spell.ElementalShot,        Icon = 166, RequiredLevel = 35 }, new Entry { Spell = Spell.ElementalBarrier,    Icon = 167, RequiredLevel = 40 }, new Entry { Spell = Spell.BackStep,             Icon = 168, RequiredLevel = 45 }, new Entry { Spell = Spell.SummonVampire,        Icon = 169, RequiredLevel = 50 }, new Entry { Spell = Spell.SummonToad,           Icon = 170, RequiredLevel = 55 }, new Entry { Spell = Spell.PoisonShot,            Icon = 171, RequiredLevel = 60 }, new Entry { Spell = Spell.CrippleShot,          Icon = 172, RequiredLevel = 65 }, new Entry { Spell = Spell.SummonSnakes,         Icon = 173, RequiredLevel = 70 }, new Entry { Spell = Spell.NapalmShot,           Icon = 174, RequiredLevel = 75 }, new Entry { Spell = Spell.OneWithNature,        Icon = 175, RequiredLevel = 80 }, new Entry { Spell = Spell.MentalState,          Icon = 176, RequiredLevel = 85 }, new Entry { Spell = Spell.PiercingShot,         Icon = 177, RequiredLevel = 90 },
        new Entry { Spell = Spell.PalmOfDestruction,    Icon = 201, RequiredLevel = 10 }, new Entry { Spell = Spell.IronSkin,           Icon = 202, RequiredLevel = 15 }, new Entry { Spell = Spell.BlindStrike,          Icon = 203, RequiredLevel = 20 }, new Entry { Spell = Spell.EarthShatter,         Icon = 204, RequiredLevel = 25 }, new Entry { Spell = Spell.HeavenlySpin,         Icon = 205, RequiredLevel = 30 }, new Entry { Spell = Spell.TigerStrike,          Icon = 206, RequiredLevel = 35 }, new Entry { Spell = Spell.SpiritHalo,           Icon = 207, RequiredLevel = 40 }, new Entry { Spell = Spell.ChiTempest,           Icon = 208, RequiredLevel = 45 }, new Entry { Spell = Spell.Meditation,           Icon = 209, RequiredLevel = 50 }, new Entry { Spell = Spell.Purify,               Icon = 210, RequiredLevel = 55 }, new Entry { Spell = Spell.ChiExplosion,         Icon = 211, RequiredLevel = 60 }, new Entry { Spell = Spell.InnerFlame,            Icon = 212, RequiredLevel = 65 }, new Entry { Spell = Spell.ThunderChi,            Icon = 213, RequiredLevel = 70 }, new Entry { Spell = Spell.ChiShield,            Icon = 214, RequiredLevel = 75 }, new Entry { Spell = Spell.DragonBreath,         Icon = 215, RequiredLevel = 80 }, new Entry { Spell = Spell.TriplePalmStrike,     Icon = 216, RequiredLevel = 85 }, new Entry { Spell = Spell.PhantomStrike,         Icon = 217, RequiredLevel = 90 },
    };

    public static List<Spell> For(MirClass cls)
    {
        // A new list is built on every call, so callers may change it freely. It is empty, not
        // null, when no spell maps to the class.
        var result = new List<Spell>();
        foreach (var e in AllEntries)
            if (GetClassForSpell(e.Spell) == cls) result.Add(e.Spell);
        return result;
    }

    // Icon index from the table; 0 for a spell not in the catalog.
    public static byte IconOf(Spell s)
    {
        // A linear scan that returns on the first matching row. Lookup cost grows with the table,
        // and the row found depends on table order if a spell is duplicated.
        foreach (var e in AllEntries)
            if (e.Spell == s) return e.Icon;
        return 0;
    }

    // Required level from the table; 0 for a spell not in the catalog.
    public static ushort RequiredLevelFor(Spell s)
    {
        // Same scan as IconOf, so both lookups agree on which row a spell resolves to. A missing
        // spell gives level 0, which places no level floor on it.
        foreach (var e in AllEntries)
            if (e.Spell == s) return e.RequiredLevel;
        return 0;
    }

    // Class by spell number: Warrior 1-30, Wizard 31-60, Taoist 61-90, Assassin 91-120, Archer 121-150, Monk 151-180.
    private static MirClass GetClassForSpell(Spell spell)
    {
        // The spell is compared by its numeric value after conversion to byte, so only values
        // 0–255 reach the range tests below.
        int s = (byte)spell;
        // Each range is inclusive and 30 values wide. For example, 30 is still Warrior and 31 is
        // the first Wizard value.
        if (s >= 1 && s <= 30) return MirClass.Warrior;
        if (s >= 31 && s <= 60) return MirClass.Wizard;
        if (s >= 61 && s <= 90) return MirClass.Taoist;
        if (s >= 91 && s <= 120) return MirClass.Assassin;
        if (s >= 121 && s <= 150) return MirClass.Archer;
        if (s >= 151 && s <= 180) return MirClass.Monk;
        // Values 0 and 181–255 match no range and are counted as Warrior. Any table row with such
        // a number would appear in For(MirClass.Warrior).
        return MirClass.Warrior;
    }
}
