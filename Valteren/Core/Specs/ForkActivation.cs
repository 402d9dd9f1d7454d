namespace Valteren.Core.Specs;

/// <summary>
/// Where a spec applies: a block number and, for forks that start by time, the block's timestamp.
/// </summary>
public readonly struct ForkActivation
{
    public ForkActivation(ulong blockNumber, ulong? timestamp = null)
    {
        BlockNumber = blockNumber;
        Timestamp = timestamp;
    }

    public ulong BlockNumber { get; }
    public ulong? Timestamp { get; }

    /// <summary>The timestamp when there is one, else the block number.</summary>
    public ulong Activation => Timestamp ?? BlockNumber;

    public override string ToString() => Timestamp is null ? $"{BlockNumber}" : $"{BlockNumber} ({Timestamp})";
}
