using System;

namespace Valteren.Core;

/// <summary>The blocks the block tree holds at one height; the first is the main-chain one when there is one.</summary>
public class ChainLevelInfo(bool hasBlockInMainChain, BlockInfo[] blockInfos)
{
    public bool HasNonBeaconBlocks => Array.Exists(BlockInfos, b => !b.IsBeaconInfo);
    public bool HasBeaconBlocks => Array.Exists(BlockInfos, b => b.IsBeaconInfo);
    public bool HasBlockOnMainChain { get; set; } = hasBlockInMainChain;
    public BlockInfo[] BlockInfos { get; set; } = blockInfos;
    public BlockInfo? MainChainBlock => HasBlockOnMainChain && BlockInfos.Length > 0 ? BlockInfos[0] : null;

    public BlockInfo? BeaconMainChainBlock =>
        BlockInfos.Length > 0 && (BlockInfos[0].Metadata & BlockMetadata.BeaconMainChain) != 0 ? BlockInfos[0] : null;
}
