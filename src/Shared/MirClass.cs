/*
 * Byte character classes numbered 0–5, Warrior through Monk.
 */
namespace Shared;

public enum MirClass : byte { Warrior, Wizard, Taoist, Assassin, Archer, Monk }
