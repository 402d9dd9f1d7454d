/*
 * Byte-coded fork identifiers: Current is zero, and the named forks run consecutively from 0x10.
 */
namespace Valteren.Stateless.Execution.IO;

public enum ProtocolFork : byte
{
    Current = 0x00,
    Cancun = 0x10,
    Prague = 0x11,
    Osaka = 0x12,
    BPO1 = 0x13,
    BPO2 = 0x14,
    Amsterdam = 0x15,
}
