/*
 * Filters a batch of block bodies by fork. Each body's header is looked up either by hash or by
 * block number, and the fork name of that header's spec is compared with the requested one.
 * Results keep their input positions, so output slots line up with the request.
 */
using System;
using System.Collections.Generic;
using Valteren.Blockchain.Find;
using Valteren.Core.Crypto;
using Valteren.Core.Specs;
using static Valteren.Core.Specs.SpecProviderExtensions;

namespace Valteren.Merge.Plugin.SszRest.Handlers;

// Keeps only the bodies whose block header is known and belongs to the requested fork;
// every other slot in the result is left null.
internal static class BodiesForkFilter
{
    /// <summary>
    /// hashes is read in parallel with bodies, so it needs at least bodies.Count entries; a null
    /// body skips the header lookup.
    /// </summary>
    public static TResult?[] FilterByHash<TResult>(IReadOnlyList<TResult> bodies, IReadOnlyList<Hash256> hashes,
        string requestedFork, IBlockFinder blockFinder, ISpecProvider specProvider) where TResult : class
    {
        var filtered = new TResult?[bodies.Count];
        for (int i = 0; i < bodies.Count; i++)
        {
            TResult? body = bodies[i];
            if (body is null) continue;
            var header = blockFinder.FindHeader(hashes[i]);
            if (header is not null && Matches(header, requestedFork, specProvider))
                filtered[i] = body;
        }
        return filtered;
    }

    public static TResult?[] FilterByRange<TResult>(IReadOnlyList<TResult> bodies, ulong start,
        string requestedFork, IBlockFinder blockFinder, ISpecProvider specProvider) where TResult : class
    {
        var filtered = new TResult?[bodies.Count];
        for (int i = 0; i < bodies.Count; i++)
        {
            TResult? body = bodies[i];
            if (body is null) continue;
            // Bodies are taken as consecutive from start: with start 100, index 2 looks up block
            // 102.
            var header = blockFinder.FindHeader(start + (ulong)i);
            if (header is not null && Matches(header, requestedFork, specProvider))
                filtered[i] = body;
        }
        return filtered;
    }

    private static bool Matches(Valteren.Core.BlockHeader header, string requestedFork, ISpecProvider specProvider)
    {
        string blockFork = SszRestPaths.GetEngineApiForkName(specProvider.GetSpec(header));
        // Letter case is ignored, so a requested name that differs only in case still matches.
        return string.Equals(blockFork, requestedFork, StringComparison.OrdinalIgnoreCase);
    }
}
