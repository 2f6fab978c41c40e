using System.IO;

public class ItemInfo
{
    public int Index;
    public string Name = string.Empty;

    public ItemInfo()
    {
    }

    /// <summary>
    /// version and customVersion are the highest layout versions to read, and the flag marks a
    /// client-side read; there is only one layout so far, so none of them changes what is read.
    /// </summary>
    public ItemInfo(BinaryReader reader, int version, int customVersion, bool client)
    {
        Index = reader.ReadInt32();
        Name = reader.ReadString();
    }

    public void Save(BinaryWriter writer)
    {
        writer.Write(Index);
        writer.Write(Name);
    }
}
