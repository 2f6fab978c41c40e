/*
 * Round-trips each shared record through BinaryWriter and BinaryReader, and checks how loaders
 * handle shorter or longer stored data. Bytes captures what a Save method writes. Saved wraps
 * those bytes in a reader and can drop trailing bytes to mimic a record that ends before a later
 * field. AssertSameFields compares public fields and properties by reflection. Other tests cover
 * the Attributes key dictionary, BuffReward's description text and the JSON shape of TextMap.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.Json;

public class RecordTests
{
    static byte[] Bytes(Action<BinaryWriter> save)
    {
        var stream = new MemoryStream();
        var writer = new BinaryWriter(stream);
        save(writer);
        // Flush pushes any buffered bytes into the stream before ToArray copies them.
        writer.Flush();
        return stream.ToArray();
    }

    // A reader over what save wrote, less the last cut bytes, as an older record would end.
    static BinaryReader Saved(Action<BinaryWriter> save, int cut = 0)
    {
        byte[] bytes = Bytes(save);
        // cut only shortens the visible stream; for example, cut: 1 on a ten-byte save exposes
        // bytes 0 to 8.
        return new BinaryReader(new MemoryStream(bytes, 0, bytes.Length - cut));
    }

    static void AssertSameFields(object expected, object actual, params string[] except)
    {
        // Fields named in except are skipped, and the field name is the failure message, so a
        // mismatch names the field.
        foreach (var field in expected.GetType().GetFields().Where(f => !except.Contains(f.Name)))
            Assert.True(Equals(field.GetValue(expected), field.GetValue(actual)), field.Name);
        // Properties are compared even when named in except.
        foreach (var property in expected.GetType().GetProperties())
            Assert.Equal(property.GetValue(expected), property.GetValue(actual));
    }

    [Fact]
    public void Attributes_RoundTripKeepsValuesInKeyOrder()
    {
        var attributes = new Attributes();
        int n = 1;
        // Each key gets a distinct value 1, 2, 3 and so on, so a value loaded onto the wrong key
        // would show up.
        foreach (string key in attributes.List.Keys.ToList())
            attributes.List[key] = n++;

        var loaded = new Attributes(Saved(attributes.Save));

        // Comparing the key-value pair lists also checks that keys come back in the same order.
        Assert.Equal(attributes.List.ToList(), loaded.List.ToList());
    }

    [Fact]
    public void Attributes_ShorterStoredCountLeavesOtherKeysAtZero()
    {
        // The record stores a count of 2 and the values 7 and 8, which fill the first two keys in
        // order.
        var loaded = new Attributes(Saved(w => { w.Write(2); w.Write(7); w.Write(8); }));

        Assert.Equal(new[] { 7, 8 }, loaded.List.Values.Take(2));
        Assert.All(loaded.List.Values.Skip(2), v => Assert.Equal(0, v));
    }

    [Fact]
    public void Attributes_LongerStoredCountIsReadToTheEndOfTheRecord()
    {
        int keys = new Attributes().List.Count;
        var reader = Saved(w =>
        {
            // Two more values than there are keys are written, then a marker int, so the loader
            // must consume all keys + 2 values for the reader to land on 12345.
            w.Write(keys + 2);
            for (int i = 1; i <= keys + 2; i++)
                w.Write(i);
            w.Write(12345);
        });

        var loaded = new Attributes(reader);

        // Only the first keys values are kept, and the two extras are read and dropped.
        Assert.Equal(Enumerable.Range(1, keys), loaded.List.Values);
        Assert.Equal(12345, reader.ReadInt32());
    }

    [Fact]
    public void Attributes_AddValueAndGetValue()
    {
        var attributes = new Attributes();
        int count = attributes.List.Count;

        // AddValue adds to the stored value rather than replacing it, so 5 then 3 gives 8.
        attributes.AddValue("HPBonus", 5);
        attributes.AddValue("HPBonus", 3);

        Assert.Equal(8, attributes.GetValue("HPBonus"));
        // GetValue gives 0 for unknown and null keys, while AddValue on an unknown key throws, and
        // the count check shows that neither call adds a key.
        Assert.Equal(0, attributes.GetValue("NoSuchBonus"));
        Assert.Equal(0, attributes.GetValue(null));
        Assert.Throws<KeyNotFoundException>(() => attributes.AddValue("NoSuchBonus", 1));
        Assert.False(attributes.AttributeExists("NoSuchBonus"));
        Assert.Equal(count, attributes.List.Count);
    }

    /// <summary>
    /// Every field holds a non-default value, so a field that fails to round-trip stands out.
    /// </summary>
    static ClientGTMap SampleMap() => new ClientGTMap
    {
        index = 3, Name = "Castle", Owner = "Knights", Leader = "Ann", Leader2 = "Bo", price = 5000, days = 7, begin = 2,
        GTRent = new DateTime(2026, 12, 14, 10, 30, 0, DateTimeKind.Utc), Status = "Rented", NewOwner = "Crows",
    };

    [Fact]
    public void ClientGTMap_RoundTripsEveryField()
    {
        var map = SampleMap();

        AssertSameFields(map, new ClientGTMap(Saved(map.Save)));
    }

    [Fact]
    public void ClientGTMap_BlankOwnerLoadsAsNoneAndRecordWithoutRentKeepsDefault()
    {
        var map = SampleMap();
        map.Owner = "  ";

        // Removing the trailing long makes this look like a record without the rent time, while
        // NewOwner, written earlier, still loads.
        var loaded = new ClientGTMap(Saved(map.Save, cut: sizeof(long)));

        // A whitespace-only owner loads as "None".
        Assert.Equal("None", loaded.Owner);
        Assert.Equal("Crows", loaded.NewOwner);
        Assert.Equal(default, loaded.GTRent);
    }

    [Fact]
    public void Notice_RoundTrips()
    {
        var notice = new Notice { Title = "Maintenance", Message = "Back at noon." };

        AssertSameFields(notice, new Notice(Saved(notice.Save)));
    }

    [Fact]
    public void PlayerTeleportInfo_RoundTrips()
    {
        var info = new PlayerTeleportInfo { Name = "Home", MapName = "0", Location = new Point(330, 270), ColorIndex = 4, SlotType = PlayerTeleportInfo.TeleportSlotType.VIP };

        AssertSameFields(info, new PlayerTeleportInfo(Saved(info.Save)));
    }

    [Fact]
    public void RankCharacterInfo_RoundTrips()
    {
        // PlayerId is beyond the int range, so a value written or read as an int would fail the
        // comparison.
        var rank = new RankCharacterInfo { PlayerId = 1L << 40, Name = "Ann", Class = MirClass.Monk, level = 50, paragon = 3, Exp = 900, CodexCompleted = 4, MissionCompleted = 5, QuestCompleted = 6 };

        AssertSameFields(rank, new RankCharacterInfo(Saved(rank.Save)));
    }

    [Fact]
    public void TeleportEntryData_RoundTrips()
    {
        // Y is negative and every bool is true, so each field differs from its default.
        var entry = new TeleportEntryData
        {
            Section = "Towns", Name = "Bichon", MapIndex = 2, X = 300, Y = -20, Range = 5, MinLevel = 10, MaxLevel = 60,
            RequiredGroup = true, GroupCount = 3, HideFromList = true, GoldCost = 1000, ProtectionTime = 30, ProtectionEnabled = true,
        };
        // TeleportEntryData fills an existing instance through Load instead of a reader
        // constructor.
        var loaded = new TeleportEntryData();

        loaded.Load(Saved(entry.Save));

        AssertSameFields(entry, loaded);
    }

    [Fact]
    public void ItemRewards_RoundTripItemAndCount()
    {
        var item = new ItemReward { Item = new ItemInfo { Index = 42, Name = "Sword" }, Count = 3 };
        var quest = new QuestItemReward { Item = new ItemInfo { Index = 43, Name = "Key" }, Count = 2 };

        var loadedItem = new ItemReward(Saved(item.Save));
        var loadedQuest = new QuestItemReward(Saved(quest.Save));

        // The item's Index and Name are compared together with Count in one tuple, and Count needs
        // the ushort cast to match.
        Assert.Equal((42, "Sword", (ushort)3), (loadedItem.Item.Index, loadedItem.Item.Name, loadedItem.Count));
        Assert.Equal((43, "Key", (ushort)2), (loadedQuest.Item.Index, loadedQuest.Item.Name, loadedQuest.Count));
    }

    [Fact]
    public void WorldMapSetup_RoundTripsIcons()
    {
        var setup = new WorldMapSetup { Enabled = true };
        setup.Icons.Add(new WorldMapIcon { ImageIndex = 1, Location = new Point(10, 20), Title = "Bichon" });
        setup.Icons.Add(new WorldMapIcon { ImageIndex = 2, Location = new Point(30, 40), Title = "Mongchon" });

        var loaded = new WorldMapSetup(Saved(setup.Save));

        Assert.True(loaded.Enabled);
        Assert.Equal(2, loaded.Icons.Count);
        // Icons are compared one by one, in the order they were added.
        AssertSameFields(setup.Icons[0], loaded.Icons[0]);
        AssertSameFields(setup.Icons[1], loaded.Icons[1]);
    }

    [Fact]
    public void WorldMapSetup_NegativeCountLoadsNoIcons()
    {
        // The stream holds only Enabled and a count of -1, with no icon data after it, and the
        // load gives an empty list.
        var loaded = new WorldMapSetup(Saved(w => { w.Write(true); w.Write(-1); }));

        Assert.Empty(loaded.Icons);
    }

    static BuffReward FullBuff()
    {
        var reward = new BuffReward { buff = (BuffType)7, time = 60, ResetPeriod = (BuffResetPeriod)2 };
        ushort n = 1;
        // Every ushort field gets its own value 1, 2, 3 and so on in reflection order, so fields
        // swapped between Save and load would mismatch.
        foreach (var field in typeof(BuffReward).GetFields().Where(f => f.FieldType == typeof(ushort)))
            field.SetValue(reward, n++);
        return reward;
    }

    [Fact]
    public void BuffReward_RoundTripsEveryField()
    {
        var reward = FullBuff();

        AssertSameFields(reward, new BuffReward(Saved(reward.Save)));
    }

    [Fact]
    public void BuffReward_RecordWithoutResetByteLoadsResetPeriodNone()
    {
        var reward = FullBuff();

        // Cutting the final byte removes ResetPeriod, which Save writes last as a single byte.
        var loaded = new BuffReward(Saved(reward.Save, cut: 1));

        Assert.Equal(BuffResetPeriod.None, loaded.ResetPeriod);
        // Every other field must still load as saved.
        AssertSameFields(reward, loaded, nameof(BuffReward.ResetPeriod));
    }

    [Fact]
    public void BuffReward_GetDescription()
    {
        // Parts appear only for nonzero values and are joined by " | ". A DC range prints as
        // min-max, time gets an s suffix, and an empty reward gives an empty string.
        Assert.Equal("DC 2-5 | TIME 60s", new BuffReward { MinDC = 2, MaxDC = 5, time = 60 }.GetDescription());
        Assert.Equal("HP +10 | BUFF 7", new BuffReward { HP = 10, buff = (BuffType)7 }.GetDescription());
        Assert.Equal("", new BuffReward().GetDescription());
    }

    [Fact]
    public void TextMap_DeserializesBothTables()
    {
        // The JSON has two top-level objects, Text and Enum, each a string-to-string map.
        var map = JsonSerializer.Deserialize<TextMap>("{\"Text\":{\"Hello\":\"Hi\"},\"Enum\":{\"Warrior\":\"Fighter\"}}");

        Assert.Equal("Hi", map.Text["Hello"]);
        Assert.Equal("Fighter", map.Enum["Warrior"]);
    }
}
