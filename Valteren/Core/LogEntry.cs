using Valteren.Core.Crypto;

namespace Valteren.Core;

/// <summary>A log emitted by a contract: the emitting address, up to four topics and the data.</summary>
public class LogEntry(Address address, byte[] data, Hash256[] topics)
{
    public Address Address { get; } = address;
    public Hash256[] Topics { get; } = topics;
    public byte[] Data { get; } = data;
}
