/*
 * Byte door states numbered 0–3: Closed, Opening, Open, Closing.
 */
namespace Shared;

public enum DoorState : byte { Closed, Opening, Open, Closing }
