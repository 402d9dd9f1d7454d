using System;

namespace Valteren.Core;

/// <summary>What the block tree knows about a stored block.</summary>
[Flags]
public enum BlockMetadata
{
    None = 0,
    Finalized = 1,
    Invalid = 2,
    BeaconHeader = 4,
    BeaconBody = 8,
    BeaconMainChain = 16,
}
