/*
 * Pairs an item definition with a count, saved as the item's own record followed by a UInt16 count
 * that defaults to 1.
 */
using System.IO;

public class ItemReward
{
    public ItemInfo Item;
    public ushort Count = 1;

    public ItemReward()
    {
    }

    public ItemReward(BinaryReader reader)
    {
        Item = new ItemInfo(reader, int.MaxValue, int.MaxValue, false);
        Count = reader.ReadUInt16();
    }

    public void Save(BinaryWriter writer)
    {
        Item.Save(writer);
        writer.Write(Count);
    }
}
