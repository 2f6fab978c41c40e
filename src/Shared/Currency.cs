/*
 * Byte currency kinds, with None at 0 ahead of Credits, Gold, Pearl.
 */
namespace Shared;

public enum Currency : byte
{
    None,

    Credits,
    Gold,
    Pearl,
}
