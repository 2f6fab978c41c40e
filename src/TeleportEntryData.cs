/*
 * Holds one teleport destination's settings, from map index and target point to level, group, gold
 * and protection requirements. There is no reading constructor: Load overwrites the fields of an
 * existing instance in the same order and widths Save writes them. A round trip therefore
 * reproduces every field.
 */
using System.IO;

public class TeleportEntryData
{
    public string Section;
    public string Name;
    public int MapIndex;
    public short X;
    public short Y;
    public short Range;
    public int MinLevel;
    public int MaxLevel;
    public bool RequiredGroup;
    public int GroupCount;
    public bool HideFromList;
    public int GoldCost;
    public int ProtectionTime;
    public bool ProtectionEnabled;

    public void Load(BinaryReader reader)
    {
        Section = reader.ReadString();
        Name = reader.ReadString();
        MapIndex = reader.ReadInt32();
        // X, Y and Range are Int16, so each is limited to -32768 to 32767 and takes 2 bytes. The
        // level, count, cost and time fields take 4 bytes, and each bool takes 1.
        X = reader.ReadInt16();
        Y = reader.ReadInt16();
        Range = reader.ReadInt16();
        MinLevel = reader.ReadInt32();
        MaxLevel = reader.ReadInt32();
        RequiredGroup = reader.ReadBoolean();
        GroupCount = reader.ReadInt32();
        HideFromList = reader.ReadBoolean();
        GoldCost = reader.ReadInt32();
        ProtectionTime = reader.ReadInt32();
        ProtectionEnabled = reader.ReadBoolean();
    }

    public void Save(BinaryWriter writer)
    {
        writer.Write(Section);
        writer.Write(Name);
        writer.Write(MapIndex);
        writer.Write(X);
        writer.Write(Y);
        writer.Write(Range);
        writer.Write(MinLevel);
        writer.Write(MaxLevel);
        writer.Write(RequiredGroup);
        writer.Write(GroupCount);
        writer.Write(HideFromList);
        writer.Write(GoldCost);
        writer.Write(ProtectionTime);
        writer.Write(ProtectionEnabled);
    }
}
