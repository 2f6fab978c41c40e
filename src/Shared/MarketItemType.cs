/*
 * Byte market item kinds: Consign 0, Auction 1, GameShop 2.
 */
namespace Shared;

public enum MarketItemType : byte { Consign, Auction, GameShop }
