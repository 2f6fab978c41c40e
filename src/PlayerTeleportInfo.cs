/*
 * Holds a named saved teleport point with its map, position, colour index and slot type. It stores
 * these as two strings followed by four Int32 values: X, Y, colour index and slot type.
 */
using System.Drawing;
using System.IO;

public class PlayerTeleportInfo
{
    public string Name;
    public string MapName;
    public Point Location;
    public int ColorIndex;
    public TeleportSlotType SlotType { get; set; }

    public enum TeleportSlotType
    {
        Normal = 0, VIP = 1, Credit = 2
    }

    public PlayerTeleportInfo()
    {
    }

    public PlayerTeleportInfo(BinaryReader reader)
    {
        Name = reader.ReadString();
        MapName = reader.ReadString();
        Location = new Point(reader.ReadInt32(), reader.ReadInt32());
        ColorIndex = reader.ReadInt32();
        // The stored integer is cast without a check, so values other than 0, 1 or 2 load as
        // unnamed TeleportSlotType values.
        SlotType = (TeleportSlotType)reader.ReadInt32();
    }

    public void Save(BinaryWriter writer)
    {
        writer.Write(Name);
        writer.Write(MapName);
        writer.Write(Location.X);
        writer.Write(Location.Y);
        writer.Write(ColorIndex);
        writer.Write((int)SlotType);
    }
}
