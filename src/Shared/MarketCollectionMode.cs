/*
 * Byte market collection modes: Any 0, Sold 1, Expired 2.
 */
namespace Shared;

public enum MarketCollectionMode : byte { Any, Sold, Expired }
