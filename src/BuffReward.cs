/*
 * Describes a timed buff together with flat stat bonuses, stored as a fixed sequence of fields
 * plus an optional trailing reset period. The reader constructor and Save use the same field order
 * and widths, so any field added, removed or moved must change in both. GetDescription turns the
 * nonzero values into one line of text.
 */
using System.IO;

/// <summary>
/// Represents a buff reward that can be given to a player.
/// </summary>
public class BuffReward
{
    public BuffType buff;

    public int time;

    public ushort MinAC;
    public ushort MaxAC;

    public ushort MinMAC;
    public ushort MaxMAC;

    public ushort MinDC;
    public ushort MaxDC;

    public ushort MinMC;
    public ushort MaxMC;

    public ushort MinSC;
    public ushort MaxSC;

    public ushort HP;
    public ushort MP;

    public ushort HealthRecovery;
    public ushort ManaRecovery;

    public ushort Accuracy;
    public ushort Agility;

    public ushort ExpRatePercent;
    public ushort AttackSpeed;

    public ushort Freezing;
    public ushort MagicResist;
    public ushort PoisonResist;

    public ushort PoisonAttack;
    public ushort PoisonRecovery;

    public ushort Holy;
    public ushort GoldRatePercent;
    public ushort QuestKillRate;

    public BuffResetPeriod ResetPeriod;

    public BuffReward()
    {
    }

    /// <summary>
    /// Reads the buff type as a UInt16 and the duration as an Int32, matching the casts in Save.
    /// Every other stat is an unsigned 16-bit value from 0 to 65535.
    /// </summary>
    public BuffReward(BinaryReader reader)
    {
        buff = (BuffType)reader.ReadUInt16();
        time = reader.ReadInt32();

        MinAC = reader.ReadUInt16();
        MaxAC = reader.ReadUInt16();

        MinMAC = reader.ReadUInt16();
        MaxMAC = reader.ReadUInt16();

        MinDC = reader.ReadUInt16();
        MaxDC = reader.ReadUInt16();

        MinMC = reader.ReadUInt16();
        MaxMC = reader.ReadUInt16();

        MinSC = reader.ReadUInt16();
        MaxSC = reader.ReadUInt16();

        HP = reader.ReadUInt16();
        MP = reader.ReadUInt16();

        HealthRecovery = reader.ReadUInt16();
        ManaRecovery = reader.ReadUInt16();

        Accuracy = reader.ReadUInt16();
        Agility = reader.ReadUInt16();

        ExpRatePercent = reader.ReadUInt16();
        AttackSpeed = reader.ReadUInt16();

        Freezing = reader.ReadUInt16();
        MagicResist = reader.ReadUInt16();
        PoisonResist = reader.ReadUInt16();

        PoisonAttack = reader.ReadUInt16();
        PoisonRecovery = reader.ReadUInt16();

        Holy = reader.ReadUInt16();
        GoldRatePercent = reader.ReadUInt16();
        // After this read the record has used 2 + 4 + 26 × 2 = 58 bytes; the optional reset period
        // byte makes it 59.
        QuestKillRate = reader.ReadUInt16();

        // Notice: Compatibility check. If the stream has more bytes, read the reset period.
        if (reader.BaseStream.Position < reader.BaseStream.Length)
            ResetPeriod = (BuffResetPeriod)reader.ReadByte();
    }

    /// <summary>
    /// Always writes the reset period byte, so every record saved here is 59 bytes. A round trip
    /// through Save and the reader constructor keeps the fields aligned.
    /// </summary>
    public void Save(BinaryWriter writer)
    {
        writer.Write((ushort)buff);
        writer.Write(time);

        writer.Write(MinAC);
        writer.Write(MaxAC);

        writer.Write(MinMAC);
        writer.Write(MaxMAC);

        writer.Write(MinDC);
        writer.Write(MaxDC);

        writer.Write(MinMC);
        writer.Write(MaxMC);

        writer.Write(MinSC);
        writer.Write(MaxSC);

        writer.Write(HP);
        writer.Write(MP);

        writer.Write(HealthRecovery);
        writer.Write(ManaRecovery);

        writer.Write(Accuracy);
        writer.Write(Agility);

        writer.Write(ExpRatePercent);
        writer.Write(AttackSpeed);

        writer.Write(Freezing);
        writer.Write(MagicResist);
        writer.Write(PoisonResist);

        writer.Write(PoisonAttack);
        writer.Write(PoisonRecovery);

        writer.Write(Holy);
        writer.Write(GoldRatePercent);
        writer.Write(QuestKillRate);

        writer.Write((byte)ResetPeriod);
    }
    public string GetDescription()
    {
        // Only nonzero values, and a buff other than BuffType.None, become parts. AttackSpeed, the
        // resist and poison fields, Holy, the gold and quest rates and ResetPeriod never appear.
        System.Collections.Generic.List<string> parts = new System.Collections.Generic.List<string>();

        // Attack (Damage)
        if (MinAC > 0 || MaxAC > 0) parts.Add($"AC {MinAC}-{MaxAC}");
        // A range is shown when either bound is nonzero, so MinMAC 0 with MaxMAC 4 gives "AMC
        // 0-4".
        if (MinMAC > 0 || MaxMAC > 0) parts.Add($"AMC {MinMAC}-{MaxMAC}");
        if (MinDC > 0 || MaxDC > 0) parts.Add($"DC {MinDC}-{MaxDC}");
        if (MinMC > 0 || MaxMC > 0) parts.Add($"MC {MinMC}-{MaxMC}");
        if (MinSC > 0 || MaxSC > 0) parts.Add($"SC {MinSC}-{MaxSC}");

        // Vitals
        if (HP > 0) parts.Add($"HP +{HP}");
        if (MP > 0) parts.Add($"MP +{MP}");

        // Recovery
        if (HealthRecovery > 0) parts.Add($"HPR +{HealthRecovery}");
        if (ManaRecovery > 0) parts.Add($"MPR +{ManaRecovery}");

        // Stats
        if (Accuracy > 0) parts.Add($"ACC +{Accuracy}");
        if (Agility > 0) parts.Add($"AGI +{Agility}");

        // Rates
        if (ExpRatePercent > 0) parts.Add($"EXP +{ExpRatePercent}%");

        // Interpolation formats the enum by its member name.
        if (buff != BuffType.None)
            parts.Add($"BUFF {buff}");

        // Time info added to description
        if (time > 0)
            parts.Add($"TIME {time}s");

        // For example, MinDC 5, MaxDC 8, HP 100 and time 60 give "DC 5-8 | HP +100 | TIME 60s".
        // With nothing set, or a time of 0 or less and no stats, the result can be the empty
        // string.
        return parts.Count > 0 ? string.Join(" | ", parts) : "";
    }
}
