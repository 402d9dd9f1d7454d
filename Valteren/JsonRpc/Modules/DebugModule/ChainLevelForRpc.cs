/*
 * Converts a ChainLevelInfo once, at construction, turning each of its block infos into a
 * BlockInfoForRpc and keeping their order.
 */
using System;
using Valteren.Core;

namespace Valteren.JsonRpc.Modules.DebugModule;

/// <summary>The reply of debug_getChainLevel.</summary>
public class ChainLevelForRpc(ChainLevelInfo chainLevelInfo)
{
    public BlockInfoForRpc[] BlockInfos { get; set; } = Array.ConvertAll(chainLevelInfo.BlockInfos, b => new BlockInfoForRpc(b));
    public bool HasBlockOnMainChain { get; set; } = chainLevelInfo.HasBlockOnMainChain;
}
