using System.Collections.Generic;

namespace Valteren.Specs.ChainSpecStyle;

/// <summary>One engine's parameters: where they change the spec, and what they set on it.</summary>
public interface IChainSpecEngineParameters
{
    /// <summary>Adds the blocks and timestamps at which these parameters change the spec.</summary>
    void AddTransitions(SortedSet<ulong> blockNumbers, SortedSet<ulong> timestamps);

    /// <summary>Sets these parameters on a new spec that starts at <paramref name="startBlock"/> (and <paramref name="startTimestamp"/>).</summary>
    void ApplyToReleaseSpec(ReleaseSpec spec, ulong startBlock, ulong? startTimestamp);

    void ApplyToChainSpec(ChainSpec chainSpec);
}
