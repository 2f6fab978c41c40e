/*
 * Guild territory action codes; unlike neighbouring enums, backed by the default int.
 */
namespace Shared;

public enum GuildTerritoryAction
{
    BuyGT,
    TeleportGT,
    TeleportGTCave,
    ExtendGT,
    RecallMember,
    RecallAllMembers,
    SaleGT,
    CancelSaleGT,
}
