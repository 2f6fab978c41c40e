namespace Shared;

public enum MissionPeriod : byte
{
    /// <summary>
    /// Daily is 0, so an unset period reads as Daily.
    /// </summary>
    Daily,
    Weekly,
    Monthly,
    Permanent
}


/// <summary>
/// The trailing comments give the target and param that go with each trigger.
/// </summary>
public enum MissionTrigger : byte
{
    KillMonster,                // target=Mask.ObjectID | Monster.Index;  param=count
    KillPlayer,                 // target=Mask.ObjectID | Character.Index; param=count
    BossKill,                   // target=Mask.ObjectID | Monster.Index;  param=count
    KillCountAny,               // target=Mask;                           param=count

    CastSpell,                  // target=(uint)Spell;     param=count
    DealDamageToPlayers,        // param=amount
    TakeDamageFromPlayers,      // param=amount
    EarnExp,                    // param=amount
    LevelUp,                    // param=currentLevel
    LearnSpell,                 // target=(uint)Spell

    HeroAdded,
    UseConsumable,              // target=(uint)ConsumableType; param=1|amount
    ItemSalvage,
    CraftItem,                  // target=Item.ResourceID; param=count
    ConsumeMaterial,            // target=(uint)Wearit|BaseMaterial; param=amount

    ObtainItem,                 // target=Item.ResourceID; param=amount
    EquipItem,                  // target=Item.ResourceID; param=1
    UnequipItem,                // target=Item.ResourceID; param=1
    RepairItem,                 // target=Item.ResourceID; param=1
    SocketAdded,
    RunewordComplete,           // target=Item.ResourceID; param=1
    UpgradeSuccess,             // target=Item.ResourceID; param=1
    UpgradeFail,                // target=Item.ResourceID; param=1

    EarnGold,                   // param=amount
    SpendGold,                  // param=amount
    EarnCredit,                 // param=amount
    SpendCredit,                // param=amount
    PlaceBid,                   // param=amount

    OpenChest,
    QuestAccepted,
    QuestCompleted,
    QuestAbandoned,
    TalkToNpc,
    TeleportUsed,

    MapEnter,                   // target=Map.Index; param=count
    MapDiscovered,
    WaypointUnlock,
    ClearInstance,              // param=#ofInstances

    GuildCreated,
    GuildJoined,
    GuildDonated,               // param=amount
    GuildStoreItem,             // target=Item.ResourceID; param=amount
    GuildRetrieveItem,          // target=Item.ResourceID; param=amount

    GuildWarStarted,
    GuildTerritoryPurchased,
    GuildBuffActivated,

    ConquestParticipated,
    ConquestWon,

    DailyLogin,
    PlayMinutes,                // param=minutesPlayed
    RebornLvUp,                 // param=currentLevel after blessing
    ConsumePotions,             // target=potion/buff index; param=amount
    CompleteParagons,           // target=Item.ResourceID; param=amount

    ConsumeBooks,

    /// <summary>
    /// These two sit at the end as 54 and 55, and inserting a trigger earlier renumbers every
    /// trigger after it.
    /// </summary>
    DealDamageToMonsters,       // param=amount
    TakeDamageFromMonsters,     // param=amount


    /// <summary>
    /// None is pinned at 99, above the last trigger, so appending keeps it fixed, and an unset
    /// trigger reads as KillMonster, not None.
    /// </summary>
    None = 99,
}
