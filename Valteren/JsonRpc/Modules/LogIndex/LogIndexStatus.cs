using System;

namespace Valteren.JsonRpc.Modules.LogIndex;

/// <summary>The state of the log index: the blocks indexed, the blocks to index, and the index's size.</summary>
public class LogIndexStatus
{
    public required Range Current { get; init; }
    public required Range Target { get; init; }
    public bool IsRunning { get; init; }
    public DateTimeOffset? LastUpdate { get; init; }
    public string? LastError { get; init; }
    public required string DbSize { get; init; }

    /// <summary>A range of blocks.</summary>
    public class Range
    {
    }
}
