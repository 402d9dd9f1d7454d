/*
 * Copies the four fields of a BlockInfo into settable properties once, at construction; after that
 * the BlockInfo is never read again.
 */
using Valteren.Core;
using Valteren.Core.Crypto;
using Valteren.Int256;

namespace Valteren.JsonRpc.Modules.DebugModule;

/// <summary>One block of a chain level in debug_getChainLevel.</summary>
public class BlockInfoForRpc(BlockInfo blockInfo)
{
    public Hash256 BlockHash { get; set; } = blockInfo.BlockHash;
    public UInt256 TotalDifficulty { get; set; } = blockInfo.TotalDifficulty;
    public bool WasProcessed { get; set; } = blockInfo.WasProcessed;
    public bool IsFinalized { get; set; } = blockInfo.IsFinalized;
}
