/*
 * Byte conquest type values: Request 0, Auto 1, Forced 2.
 */
namespace Shared;

public enum ConquestType : byte { Request, Auto, Forced }
