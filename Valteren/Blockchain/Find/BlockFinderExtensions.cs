/*
 * Turns a BlockParameter into a block from an IBlockFinder, wrapped in a SearchResult that carries
 * a ResourceUnavailable error when nothing is found.
 */
using Valteren.Core;
using Valteren.JsonRpc;

namespace Valteren.Blockchain.Find;

public static class BlockFinderExtensions
{
    /// <summary>The block <paramref name="parameter"/> names, or an error saying why there is none.</summary>
    public static SearchResult<Block> SearchForBlock(this IBlockFinder finder, BlockParameter parameter)
    {
        // A hash searches the whole tree unless canonical is required, while numbers and Earliest
        // go by number, which IBlockFinder takes on the main chain. Pending, Finalized and Safe
        // match no case, so they always give the not-found error.
        Block? block = parameter.Type switch
        {
            BlockParameterType.BlockHash => finder.FindBlock(parameter.BlockHash!,
                parameter.RequireCanonical ? BlockTreeLookupOptions.RequireCanonical : BlockTreeLookupOptions.None),
            BlockParameterType.BlockNumber => finder.FindBlock(parameter.BlockNumber!.Value, BlockTreeLookupOptions.None),
            BlockParameterType.Earliest => finder.FindBlock(0L, BlockTreeLookupOptions.None),
            BlockParameterType.Latest => finder.Head,
            _ => null,
        };
        return block is null
            ? new SearchResult<Block>($"Block {parameter} could not be found.", ErrorCodes.ResourceUnavailable)
            : new SearchResult<Block>(block);
    }
}
