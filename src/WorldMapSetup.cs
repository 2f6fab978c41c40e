/*
 * Stores an enabled flag and a list of icons as a boolean, an Int32 count and then each icon's own
 * record. A count of zero or less leaves the list empty.
 */
using System.Collections.Generic;
using System.IO;

public class WorldMapSetup
{
    public bool Enabled;

    public List<WorldMapIcon> Icons = new List<WorldMapIcon>();

    public WorldMapSetup()
    {
    }

    public WorldMapSetup(BinaryReader reader)
    {
        Enabled = reader.ReadBoolean();

        int count = reader.ReadInt32();

        for (int i = 0; i < count; i++)
            Icons.Add(new WorldMapIcon(reader));
    }

    public void Save(BinaryWriter writer)
    {
        writer.Write(Enabled);
        writer.Write(Icons.Count);
        for (int i = 0; i < Icons.Count; i++)
            Icons[i].Save(writer);
    }
}
