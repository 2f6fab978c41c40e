/*
 * Keeps a fixed table of named integer bonuses, all of which start at zero. It stores the table as
 * a count followed by the values, with no key names. LoadAttributeList defines both the key set
 * and, through the order it adds keys, the position each value takes in a saved record. Save
 * writes the values in the order the dictionary enumerates its keys, and the reader constructor
 * assigns them back by position. AddValue, GetValue and AttributeExists then work on the table by
 * name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

public class Attributes
{
    /// <summary>
    /// Keyed by attribute name. Both constructors fill it through LoadAttributeList, so every known
    /// key exists before any value is read or added. Because it is public, keys added from outside
    /// are also written by Save, but the reader constructor only knows the keys LoadAttributeList
    /// creates.
    /// </summary>
    public Dictionary<string, int> List = new Dictionary<string, int>();

    /// <summary>
    /// Gives a table in which every known attribute is 0.
    /// </summary>
    public Attributes()
    {
        LoadAttributeList();
    }

    /// <summary>
    /// Reads a count followed by that many Int32 values and assigns them to keys in their declared
    /// order. If the stored count is smaller, the remaining keys stay 0. If it is larger, the extra
    /// values are read and dropped, so the reader ends at the end of the record.
    /// </summary>
    public Attributes(BinaryReader reader)
    {
        LoadAttributeList();
        // Number of Int32 values in the stored record. Each takes 4 bytes, so a record with count
        // 3 spans 4 + 3 × 4 = 16 bytes.
        int size = reader.ReadInt32();
        // Takes a positional snapshot of the keys after LoadAttributeList, so value i goes to the
        // i-th key added there. The loop can then write into the dictionary without enumerating it
        // at the same time.
        List<string> keys = new List<string>(List.Keys);

        for (int i = 0; i < keys.Count; i++)
        {
            if (i >= size)
                break;

            // Mapping is by position only. Reordering keys or inserting one mid-list in
            // LoadAttributeList moves every later stored value onto a different name. Appending
            // keys at the end keeps older records aligned and leaves the new keys at 0.
            List[keys[i]] = reader.ReadInt32();
        }

        // This loop does nothing unless size exceeds keys.Count. A negative size acts like 0 in
        // both loops: the first breaks at once and this one never runs.
        for (int i = keys.Count; i < size; i++)
            reader.ReadInt32();
    }

    /// <summary>
    /// The order of assignments here is the save format. The indexer is used rather than Add, so a
    /// repeated call resets existing keys to 0 instead of throwing. A key listed twice would keep
    /// its first position.
    /// </summary>
    private void LoadAttributeList()
    {
        List["ExpRateBonus"] = 0;
        List["GoldRateBonus"] = 0;
        List["DropRateBonus"] = 0;
        List["CritRateBonus"] = 0;
        List["CritDmgBonus"] = 0;
        List["LSCBonus"] = 0;
        List["LSRBonus"] = 0;
        List["RefChanceBonus"] = 0;
        List["RefDmgBonus"] = 0;
        List["AttackDamageBonus"] = 0;
        List["HPBonus"] = 0;
        List["MPBonus"] = 0;
        List["ACBonus"] = 0;
        List["AMCBonus"] = 0;
        List["HPRateBonus"] = 0;
        List["MPRateBonus"] = 0;
        List["ACRateBonus"] = 0;
        List["AMCRateBonus"] = 0;
        List["HPRBonus"] = 0;
        List["MPRBonus"] = 0;

        List["SkillLevel4"] = 0;
        List["SkillLevel5"] = 0;
        List["SkillLevel6"] = 0;
        List["SkillLevel7"] = 0;
        List["SkillLevel8"] = 0;
        List["SkillLevel9"] = 0;
        List["SkillLevel10"] = 0;

        //warrior
        List["FencingBonus"] = 0;
        List["SlayingBonus"] = 0;
        List["ThrustingPVP"] = 0;
        List["ThrustingPVE"] = 0;
        List["IceSwordBreakPVP"] = 0;
        List["IceSwordBreakPVE"] = 0;
        List["CrossHalfMoonPVP"] = 0;
        List["CrossHalfMoonPVE"] = 0;
        List["ShoulderDashBonus"] = 0;
        List["TwinDrakeBladePVP"] = 0;
        List["TwinDrakeBladePVE"] = 0;
        List["EntrapmentBonus"] = 0;
        List["FlamingSwordPVP"] = 0;
        List["FlamingSwordPVE"] = 0;
        List["SoulRageBonus"] = 0;
        List["DefianceBonus"] = 0;
        List["CounterAttackBonus"] = 0;
        List["ImmortalShieldBonus"] = 0;
        List["SlashingBurstPVP"] = 0;
        List["SlashingBurstPVE"] = 0;
        List["AnnihilationPVP"] = 0;
        List["AnnihilationPVE"] = 0;
        List["IceSwordPVP"] = 0;
        List["IceSwordPVE"] = 0;
        List["SacrificeBonus"] = 0;

        List["WarSkill1PVP"] = 0;
        List["WarSkill1PVE"] = 0;
        List["WarSkill2PVP"] = 0;
        List["WarSkill2PVE"] = 0;
        List["WarSkill3PVP"] = 0;
        List["WarSkill3PVE"] = 0;
        List["WarSkill4PVP"] = 0;
        List["WarSkill4PVE"] = 0;
        List["WarSkill5PVP"] = 0;
        List["WarSkill5PVE"] = 0;

        List["WarSkillBonus1"] = 0;
        List["WarSkillBonus2"] = 0;
        List["WarSkillBonus3"] = 0;
        List["WarSkillBonus4"] = 0;
        List["WarSkillBonus5"] = 0;

        //wizard
        List["FireBallBonus"] = 0;
        List["RepulsionBonus"] = 0;
        List["ElectricShockBonus"] = 0;
        List["GreatFireBallBonus"] = 0;
        List["FireWallPVP"] = 0;
        List["FireWallPVE"] = 0;
        List["IceStormPVP"] = 0;
        List["IceStormPVE"] = 0;
        List["MagicShieldBonus"] = 0;
        List["FlameDisruptorPVP"] = 0;
        List["FlameDisruptorPVE"] = 0;
        List["MirroringBonus"] = 0;
        List["FlameFieldPVP"] = 0;
        List["FlameFieldPVE"] = 0;
        List["MagicBoosterBonus"] = 0;
        List["MeteorStrikePVP"] = 0;
        List["MeteorStrikePVE"] = 0;
        List["IceThrustPVP"] = 0;
        List["IceThrustPVE"] = 0;
        List["BlinkBonus"] = 0;
        List["AlmightyPushPVP"] = 0;
        List["AlmightyPushPVE"] = 0;
        List["PheonixExplosionPVP"] = 0;
        List["PheonixExplosionPVE"] = 0;
        List["FireExplodePVP"] = 0;
        List["FireExplodePVE"] = 0;

        List["WizSkill1PVP"] = 0;
        List["WizSkill1PVE"] = 0;
        List["WizSkill2PVP"] = 0;
        List["WizSkill2PVE"] = 0;
        List["WizSkill3PVP"] = 0;
        List["WizSkill3PVE"] = 0;
        List["WizSkill4PVP"] = 0;
        List["WizSkill4PVE"] = 0;
        List["WizSkill5PVP"] = 0;
        List["WizSkill5PVE"] = 0;

        List["WizSkillBonus1"] = 0;
        List["WizSkillBonus2"] = 0;
        List["WizSkillBonus3"] = 0;
        List["WizSkillBonus4"] = 0;
        List["WizSkillBonus5"] = 0;

        //taoist
        List["SpiritSwordBonus"] = 0;
        List["SpiritRecoveryBonus"] = 0;
        List["PoisoningBonus"] = 0;
        List["SoulFireBallBonus"] = 0;
        List["MasterSummonerBonus"] = 0;
        List["HidingAuraBonus"] = 0;
        List["RedemptionBonus"] = 0;
        List["RevelationBonus"] = 0;
        List["TrapHexagonBonus"] = 0;
        List["PurificationAuraBonus"] = 0;
        List["PoisonCirclePVP"] = 0;
        List["PoisonCirclePVE"] = 0;
        List["EnergyShieldBonus"] = 0;
        List["PetEnhancerBonus"] = 0;
        List["HealingCirclePVP"] = 0;
        List["HealingCirclePVE"] = 0;
        List["YinYangBurstPVP"] = 0;
        List["YinYangBurstPVE"] = 0;
        List["SwordsOfLightPVP"] = 0;
        List["SwordsOfLightPVE"] = 0;
        List["BeastsAscendingBonus"] = 0;

        List["TaoSkill1PVP"] = 0;
        List["TaoSkill1PVE"] = 0;
        List["TaoSkill2PVP"] = 0;
        List["TaoSkill2PVE"] = 0;
        List["TaoSkill3PVP"] = 0;
        List["TaoSkill3PVE"] = 0;
        List["TaoSkill4PVP"] = 0;
        List["TaoSkill4PVE"] = 0;
        List["TaoSkill5PVP"] = 0;
        List["TaoSkill5PVE"] = 0;

        //sin
        List["FatalSwordBonus"] = 0;
        List["DoubleSlashPVP"] = 0;
        List["DoubleSlashPVE"] = 0;
        List["FireBurstBonus"] = 0;
        List["BladeDancerPVP"] = 0;
        List["BladeDancerPVE"] = 0;
        List["LightBodyBonus"] = 0;
        List["HeavenlySwordPVP"] = 0;
        List["HeavenlySwordPVE"] = 0;
        List["TrapBonus"] = 0;
        List["PoisonSwordPVP"] = 0;
        List["PoisonSwordPVE"] = 0;
        List["MoonLightBonus"] = 0;
        List["MPEaterBonus"] = 0;
        List["SwiftFeetBonus"] = 0;
        List["DarkBodyBonus"] = 0;
        List["HemorrhagePVP"] = 0;
        List["HemorrhagePVE"] = 0;
        List["CrescentSlashPVP"] = 0;
        List["CrescentSlashPVE"] = 0;
        List["BackStabPVP"] = 0;
        List["BackStabPVE"] = 0;
        List["ShadowStepBonus"] = 0;
        List["MoonMistPVP"] = 0;
        List["MoonMistPVE"] = 0;

        List["SinSkill1PVP"] = 0;
        List["SinSkill1PVE"] = 0;
        List["SinSkill2PVP"] = 0;
        List["SinSkill2PVE"] = 0;
        List["SinSkill3PVP"] = 0;
        List["SinSkill3PVE"] = 0;
        List["SinSkill4PVP"] = 0;
        List["SinSkill4PVE"] = 0;
        List["SinSkill5PVP"] = 0;
        List["SinSkill5PVE"] = 0;

        //archer
        List["FocusDamage"] = 0;
        List["StraightShotPVP"] = 0;
        List["StraightShotPVE"] = 0;
        List["DoubleShotPVP"] = 0;
        List["DoubleShotPVE"] = 0;
        List["ExplosiveTrapPVP"] = 0;
        List["ExplosiveTrapPVE"] = 0;
        List["DelayedExplosionPVP"] = 0;
        List["DelayedExplosionPVE"] = 0;
        List["BackStepBonus"] = 0;
        List["ElementalShotPVP"] = 0;
        List["ElementalShotPVE"] = 0;
        List["StonetrapBonus"] = 0;
        List["ElementalBarrierBonus"] = 0;
        List["SummonVampireBonus"] = 0;
        List["VampireShotPVP"] = 0;
        List["VampireShotPVE"] = 0;
        List["SummonToadBonus"] = 0;
        List["PoisonShotPVP"] = 0;
        List["PoisonShotPVE"] = 0;
        List["CrippleShotPVP"] = 0;
        List["CrippleShotPVE"] = 0;
        List["SummonSnakesBonus"] = 0;
        List["NapalmShotPVP"] = 0;
        List["NapalmShotPVE"] = 0;
        List["OneWithNaturePVP"] = 0;
        List["OneWithNaturePVE"] = 0;
        List["BindingShotBonus"] = 0;
        List["MentalStateBonus"] = 0;
        List["BouncingBallPVP"] = 0;
        List["BouncingBallPVE"] = 0;
        List["PiercingShotPVP"] = 0;
        List["PiercingShotPVE"] = 0;

        List["ArchSkill1PVP"] = 0;
        List["ArchSkill1PVE"] = 0;
        List["ArchSkill2PVP"] = 0;
        List["ArchSkill2PVE"] = 0;
        List["ArchSkill3PVP"] = 0;
        List["ArchSkill3PVE"] = 0;
        List["ArchSkill4PVP"] = 0;
        List["ArchSkill4PVE"] = 0;
        List["ArchSkill5PVP"] = 0;
        List["ArchSkill5PVE"] = 0;


        //monk
        List["ThunderChiPVP"] = 0;
        List["ThunderChiPVE"] = 0;
        List["PalmOfDestructionPVP"] = 0;
        List["PalmOfDestructionPVE"] = 0;
        List["IronSkinBonus"] = 0;
        List["PurifyBonus"] = 0;
        List["ChiTempestBonus"] = 0;
        List["ChiExplosionPVP"] = 0;
        List["ChiExplosionPVE"] = 0;
        List["MeditationBonus"] = 0;
        List["HeavenlySpinBonus"] = 0;
        List["SpiritHaloBonus"] = 0;
        List["TigerStrikePVP"] = 0;
        List["TigerStrikePVE"] = 0;
        List["EarthShatterPVP"] = 0;
        List["EarthShatterPVE"] = 0;
        List["ChiShieldBonus"] = 0;
        List["PhantomStrikePVP"] = 0;
        List["PhantomStrikePVE"] = 0;
        List["InnerFlameBonus"] = 0;
        List["DragonBreathPVP"] = 0;
        List["DragonBreathPVE"] = 0;
        List["TriplePalmStrikePVP"] = 0;
        List["TriplePalmStrikePVE"] = 0;

        List["MonkSkill1PVP"] = 0;
        List["MonkSkill1PVE"] = 0;
        List["MonkSkill2PVP"] = 0;
        List["MonkSkill2PVE"] = 0;
        List["MonkSkill3PVP"] = 0;
        List["MonkSkill3PVE"] = 0;
        List["MonkSkill4PVP"] = 0;
        List["MonkSkill4PVE"] = 0;
        List["MonkSkill5PVP"] = 0;
        List["MonkSkill5PVE"] = 0;
    }

    /// <summary>
    /// Writes List.Count, then one Int32 per key with no names, in dictionary enumeration order.
    /// The reader constructor relies on that order matching the order keys were added. With only
    /// the built-in keys, the count equals the number LoadAttributeList creates, so a reload fills
    /// every key and skips nothing.
    /// </summary>
    public void Save(BinaryWriter writer)
    {
        writer.Write(List.Count);
        foreach (string key in List.Keys)
            writer.Write(List[key]);
    }

    /// <summary>
    /// Lets callers check a name before AddValue, which has no fallback for unknown keys.
    /// </summary>
    public bool AttributeExists(string attribute)
    {
        return List.ContainsKey(attribute);
    }

    /// <summary>
    /// The compound assignment reads the current value first, so an unknown name throws
    /// KeyNotFoundException instead of creating the key. A sum past Int32.MaxValue wraps unless
    /// overflow checking is enabled.
    /// </summary>
    public void AddValue(string attribute, int add)
    {
        List[attribute] += add;
    }

    /// <summary>
    /// Any exception from the lookup, such as one for a missing or null name, yields 0. A missing
    /// attribute therefore reads the same as one set to 0; AttributeExists tells them apart.
    /// </summary>
    public int GetValue(string attribute)
    {
        try
        {
            return List[attribute];
        }
        catch
        {
            return 0;
        }
    }

}
