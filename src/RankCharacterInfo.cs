/*
 * Holds one character's ranking entry. Only the id, name, level, paragon, class, Exp and the three
 * completion counts are stored, so Experience, info and LastUpdated keep their defaults after a
 * load.
 */
using System;
using System.IO;

public class RankCharacterInfo
{
    public long PlayerId;
    public string Name;
    public MirClass Class;
    public int level;
    public int paragon;
    public long Experience;
    public object info;
    public DateTime LastUpdated;
    public int Exp;
    public int CodexCompleted;
    public int MissionCompleted;
    public int QuestCompleted;

    public RankCharacterInfo()
    {
    }

    public RankCharacterInfo(BinaryReader reader)
    {
        PlayerId = reader.ReadInt64();
        Name = reader.ReadString();
        level = reader.ReadInt32();
        paragon = reader.ReadInt32();
        // Class is stored as a single byte between paragon and Exp. The reader and Save must keep
        // this position and width in step.
        Class = (MirClass)reader.ReadByte();
        Exp = reader.ReadInt32();
        CodexCompleted = reader.ReadInt32();
        MissionCompleted = reader.ReadInt32();
        QuestCompleted = reader.ReadInt32();
    }

    public void Save(BinaryWriter writer)
    {
        writer.Write(PlayerId);
        writer.Write(Name);
        writer.Write(level);
        writer.Write(paragon);
        writer.Write((byte)Class);
        writer.Write(Exp);
        writer.Write(CodexCompleted);
        writer.Write(MissionCompleted);
        writer.Write(QuestCompleted);
    }
}
