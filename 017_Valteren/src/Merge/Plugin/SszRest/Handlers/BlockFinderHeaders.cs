using Valteren.Blockchain.Find;
using Valteren.Core;
using Valteren.Core.Crypto;

namespace Valteren.Merge.Plugin.SszRest.Handlers;

/// <summary>The headers <see cref="BodiesForkFilter"/> looks up: of any known block by hash, of the main chain by number.</summary>
internal static class BlockFinderHeaders
{
    public static BlockHeader? FindHeader(this IBlockFinder blockFinder, Hash256 blockHash) => blockFinder.FindBlock(blockHash)?.Header;

    public static BlockHeader? FindHeader(this IBlockFinder blockFinder, ulong blockNumber) => blockFinder.FindBlock(blockNumber)?.Header;
}
