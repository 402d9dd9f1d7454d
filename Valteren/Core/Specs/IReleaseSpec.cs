using Valteren.Int256;

namespace Valteren.Core.Specs;

/// <summary>The rules in force at a point of the chain.</summary>
public interface IReleaseSpec
{
    /// <summary>The latest fork in force, e.g. "Frontier", "Byzantium", "Cancun".</summary>
    string Name { get; }

    /// <summary>The miner's reward for a block, in wei.</summary>
    UInt256 BlockReward { get; }

    /// <summary>How many blocks the difficulty bomb is pushed back in total.</summary>
    ulong DifficultyBombDelay { get; }

    /// <summary>Transactions must be signed for this chain's id (EIP-155).</summary>
    bool ValidateChainId { get; }

    bool IsPrecompile(Address address);
}
