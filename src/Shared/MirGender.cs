/*
 * Byte gender values: Male 0, Female 1.
 */
namespace Shared;

public enum MirGender : byte { Male, Female }
