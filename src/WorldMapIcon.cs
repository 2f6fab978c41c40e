/*
 * Holds one world-map marker and stores it in a binary stream, with the reader constructor reading
 * fields in the order Save writes them.
 */
using System.Drawing;
using System.IO;

public class WorldMapIcon
{
    public int ImageIndex;
    public Point Location;
    public string Title = string.Empty;

    public WorldMapIcon()
    {
    }

    public WorldMapIcon(BinaryReader reader)
    {
        ImageIndex = reader.ReadInt32();
        // X is read before Y, matching Save's order.
        Location = new Point(reader.ReadInt32(), reader.ReadInt32());
        Title = reader.ReadString();
    }

    public void Save(BinaryWriter writer)
    {
        writer.Write(ImageIndex);
        writer.Write(Location.X);
        writer.Write(Location.Y);
        writer.Write(Title);
    }
}
