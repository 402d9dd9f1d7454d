using Valteren.Core.Crypto;
using Valteren.Int256;

namespace Valteren.Core;

/// <summary>The block tree's record of one block at a height.</summary>
public class BlockInfo(Hash256 blockHash, UInt256 totalDifficulty, BlockMetadata metadata = BlockMetadata.None)
{
    public Hash256 BlockHash { get; set; } = blockHash;
    public UInt256 TotalDifficulty { get; set; } = totalDifficulty;
    public BlockMetadata Metadata { get; set; } = metadata;
    public bool WasProcessed { get; set; }
    public bool IsFinalized => (Metadata & BlockMetadata.Finalized) != 0;

    /// <summary>Known only from the beacon chain (sync), not yet from processing.</summary>
    public bool IsBeaconInfo => (Metadata & (BlockMetadata.BeaconHeader | BlockMetadata.BeaconBody)) != 0;
}
