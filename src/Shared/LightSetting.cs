/*
 * Byte lighting phases: Normal 0, then Dawn, Day, Evening, Night.
 */
namespace Shared;

public enum LightSetting : byte { Normal, Dawn, Day, Evening, Night }
