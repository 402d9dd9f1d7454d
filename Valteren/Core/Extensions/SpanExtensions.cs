using Valteren.Int256;

namespace Valteren.Core.Extensions;

public static class SpanExtensions
{
    /// <summary>The seed of the span hashes, set from data the input's author cannot choose freely.</summary>
    public static UInt256 HashSeed { get; private set; }

    /// <summary>Seeds the span hashes with <paramref name="seed"/> (a stateless run has no randomness of its own).</summary>
    public static void SeedHashes(ref UInt256 seed) => HashSeed = seed;
}
