/*
 * Holds how a request names a block: one of five tags, a number, or a hash with an optional
 * canonical requirement, and renders it as text for messages.
 */
using Valteren.Core.Crypto;

namespace Valteren.Blockchain.Find;

public enum BlockParameterType
{
    Earliest,
    Latest,
    Pending,
    Finalized,
    Safe,
    BlockNumber,
    BlockHash,
}

/// <summary>A block named in a request: a tag, a number, or a hash (EIP-1898, optionally required to be canonical).</summary>
public sealed class BlockParameter
{
    /// <summary>
    /// Tags carry no data, so one shared instance per tag serves every request.
    /// </summary>
    public static readonly BlockParameter Earliest = new(BlockParameterType.Earliest);
    public static readonly BlockParameter Latest = new(BlockParameterType.Latest);
    public static readonly BlockParameter Pending = new(BlockParameterType.Pending);
    public static readonly BlockParameter Finalized = new(BlockParameterType.Finalized);
    public static readonly BlockParameter Safe = new(BlockParameterType.Safe);

    public BlockParameter(BlockParameterType type) => Type = type;

    /// <summary>
    /// BlockNumber is set only here and BlockHash only by the hash constructor, so whichever does
    /// not match Type stays null.
    /// </summary>
    public BlockParameter(long number)
    {
        Type = BlockParameterType.BlockNumber;
        BlockNumber = number;
    }

    public BlockParameter(Hash256 blockHash, bool requireCanonical = false)
    {
        Type = BlockParameterType.BlockHash;
        BlockHash = blockHash;
        RequireCanonical = requireCanonical;
    }

    public BlockParameterType Type { get; }
    public long? BlockNumber { get; }
    public Hash256? BlockHash { get; }
    public bool RequireCanonical { get; }

    /// <summary>
    /// For example, number 42 prints "42", a hash with the canonical requirement prints the hash
    /// followed by " (canonical)", and Latest prints "latest".
    /// </summary>
    public override string ToString() => Type switch
    {
        BlockParameterType.BlockNumber => $"{BlockNumber}",
        BlockParameterType.BlockHash => $"{BlockHash}{(RequireCanonical ? " (canonical)" : "")}",
        _ => Type.ToString().ToLowerInvariant(),
    };
}
