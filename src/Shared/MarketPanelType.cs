/*
 * Byte panel kinds; Consign, Auction and GameShop sit one above their MarketItemType values.
 */
namespace Shared;

public enum MarketPanelType : byte { Market, Consign, Auction, GameShop }
