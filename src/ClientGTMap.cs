/*
 * Holds one map record and converts it to and from a flat binary sequence. The BinaryReader
 * constructor and Save use the same field order, with the GTRent timestamp last, so a record
 * written by Save reads back field for field.
 */
using System;
using System.IO;

public class ClientGTMap
{
    public int index;
    public string Name = "";
    public string Owner = "None";
    public string Leader = "";
    public string Leader2 = "";
    public int price;
    public int days;
    public int begin;
    public DateTime GTRent;
    public string Status = "";
    public string NewOwner = "";

    public ClientGTMap() { }
    public ClientGTMap(BinaryReader reader)
    {
        index = reader.ReadInt32();
        Name = reader.ReadString();
        Owner = reader.ReadString();
        // A blank or whitespace owner from the stream becomes "None", the same value as the field
        // default.
        if (string.IsNullOrWhiteSpace(Owner))
            Owner = "None";
        Leader = reader.ReadString();
        Leader2 = reader.ReadString();
        price = reader.ReadInt32();
        days = reader.ReadInt32();
        begin = reader.ReadInt32();
        Status = reader.ReadString();
        NewOwner = reader.ReadString();
        // The trailing rent time is read only when the underlying stream still has bytes left;
        // otherwise GTRent keeps default(DateTime). Position and Length need a seekable stream.
        if (reader.BaseStream.Position < reader.BaseStream.Length)
            GTRent = DateTime.FromBinary(reader.ReadInt64());       
    }
    public void Save(BinaryWriter writer)
    {
        writer.Write(index);
        // Null strings are swapped for "" (or "None" for Owner) because BinaryWriter.Write(string)
        // throws on null.
        writer.Write(Name ?? "");
        writer.Write(Owner ?? "None");   
        writer.Write(Leader ?? "");
        writer.Write(Leader2 ?? "");
        writer.Write(price);
        writer.Write(days);
        writer.Write(begin);
        writer.Write(Status ?? "");
        writer.Write(NewOwner ?? "");
        writer.Write(GTRent.ToBinary());
    }
}
