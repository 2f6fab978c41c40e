/*
 * Keeps a notice's title and message. Only those two strings are saved and read, so LastUpdate is
 * never persisted here.
 */
using System;
using System.IO;

public class Notice
{
    public DateTime LastUpdate;
    public string Title = string.Empty;
    public string Message = string.Empty;

    public Notice()
    {
    }
    public Notice(BinaryReader reader)
    {
        Title = reader.ReadString();
        Message = reader.ReadString();
    }

    public void Save(BinaryWriter writer)
    {
        writer.Write(Title);
        writer.Write(Message);
    }
}
