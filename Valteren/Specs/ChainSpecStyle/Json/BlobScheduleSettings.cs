using System;

namespace Valteren.Specs.ChainSpecStyle.Json;

/// <summary>Blob limits from <see cref="Timestamp"/> on; ordered by that timestamp (a sorted set of them is a schedule).</summary>
public class BlobScheduleSettings : IComparable<BlobScheduleSettings>
{
    public ulong Timestamp { get; set; }
    public ulong Target { get; set; }
    public ulong Max { get; set; }
    public ulong BaseFeeUpdateFraction { get; set; }

    public int CompareTo(BlobScheduleSettings? other) => other is null ? 1 : Timestamp.CompareTo(other.Timestamp);
}
