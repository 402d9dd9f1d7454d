using Valteren.Blockchain.Tracing.ParityStyle;

namespace Valteren.JsonRpc.TraceStore;

/// <summary>The trace store's options (configuration section <c>TraceStore</c>).</summary>
public interface ITraceStoreConfig
{
    /// <summary>What each stored trace holds; the ots methods need <see cref="ParityTraceTypes.Trace"/>.</summary>
    ParityTraceTypes TraceTypes { get; }

    /// <summary>How many recent blocks keep their traces; 0 keeps all.</summary>
    int BlocksToKeep { get; }

    /// <summary>How deep the JSON of stored traces may nest.</summary>
    int MaxDepth { get; }

    /// <summary>Build <c>TraceAddressIndex</c> in the background (needs <see cref="BlocksToKeep"/> 0).</summary>
    bool AddressIndexEnabled { get; }

    /// <summary>Drop the address index when the node starts.</summary>
    bool AddressIndexReset { get; }

    /// <summary>The first block the address index covers (at least 1).</summary>
    int AddressIndexFromBlock { get; }

    /// <summary>Seconds a block must be old before the address index covers it.</summary>
    int AddressIndexLag { get; }
}

public sealed class TraceStoreConfig : ITraceStoreConfig
{
    public ParityTraceTypes TraceTypes { get; set; } = ParityTraceTypes.Trace;
    public int BlocksToKeep { get; set; }
    public int MaxDepth { get; set; } = ParityLikeTraceSerializer.DefaultMaxDepth;
    public bool AddressIndexEnabled { get; set; } = true;
    public bool AddressIndexReset { get; set; }
    public int AddressIndexFromBlock { get; set; } = 1;
    public int AddressIndexLag { get; set; }
}
