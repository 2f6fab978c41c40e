/*
 * Byte-backed enum with one named value, None, which is zero.
 */
namespace Shared;

public enum BuffResetPeriod : byte { None }
