/*
 * Ushort-backed enum with one named value, None, which is zero.
 */
namespace Shared;

public enum BuffType : ushort { None }
