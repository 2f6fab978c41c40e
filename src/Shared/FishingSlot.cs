/*
 * Byte fishing slot values, Hook 0 through Reel 4, five in total.
 */
namespace Shared;

public enum FishingSlot : byte { Hook, Float, Bait, Finder, Reel }
