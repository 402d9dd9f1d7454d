/*
 * Holds the block header fields, settable so they can be filled in steps; fields added by later
 * forks are nullable. Derived properties read other fields: GasBeneficiary prefers Author,
 * TimestampDate converts the Unix seconds, Random reads the mix hash, and HasBody and
 * HasTransactions compare roots with the hashes of empty structures.
 */
using System;
using Valteren.Core.Crypto;
using Valteren.Int256;

namespace Valteren.Core;

/// <summary>A block header; the optional fields are null before the fork that added them.</summary>
public class BlockHeader(
    Hash256 parentHash,
    Hash256 unclesHash,
    Address beneficiary,
    UInt256 difficulty,
    ulong number,
    ulong gasLimit,
    ulong timestamp,
    byte[] extraData,
    ulong? blobGasUsed = null,
    ulong? excessBlobGas = null,
    Hash256? parentBeaconBlockRoot = null,
    Hash256? requestsHash = null,
    ulong? slotNumber = null)
{
    public virtual ulong GenesisBlockNumber => 0;
    public bool IsGenesis => Number == GenesisBlockNumber;
    public Hash256? ParentHash { get; set; } = parentHash;
    public Hash256? UnclesHash { get; set; } = unclesHash;

    /// <summary>The block's author where the engine distinguishes it from the fee recipient.</summary>
    public Address? Author { get; set; }

    public Address? Beneficiary { get; set; } = beneficiary;
    /// <summary>
    /// Author takes precedence when set; otherwise Beneficiary receives the fees.
    /// </summary>
    public Address? GasBeneficiary => Author ?? Beneficiary;
    public Hash256? StateRoot { get; set; }
    public Hash256? TxRoot { get; set; }
    public Hash256? ReceiptsRoot { get; set; }
    public Bloom? Bloom { get; set; }
    public ulong Number { get; set; } = number;
    public ulong GasUsed { get; set; }
    public ulong GasLimit { get; set; } = gasLimit;
    public (ulong, ulong)? GasUsedPerDimension { get; set; }
    public ulong Timestamp { get; set; } = timestamp;
    /// <summary>
    /// Reads Timestamp as Unix seconds and returns the UTC date.
    /// </summary>
    public DateTime TimestampDate => DateTimeOffset.FromUnixTimeSeconds((long)Timestamp).UtcDateTime;
    public byte[] ExtraData { get; set; } = extraData;
    public Hash256? MixHash { get; set; }

    /// <summary>PREVRANDAO after the merge, held in the mix-hash field.</summary>
    public Hash256? Random => MixHash;

    public ulong Nonce { get; set; }
    public Hash256? Hash { get; set; }
    public UInt256? TotalDifficulty { get; set; }
    public Hash256? WithdrawalsRoot { get; set; }
    public Hash256? ParentBeaconBlockRoot { get; set; } = parentBeaconBlockRoot;
    public Hash256? RequestsHash { get; set; } = requestsHash;
    public Hash256? BlockAccessListHash { get; set; }
    public ulong? BlobGasUsed { get; set; } = blobGasUsed;
    public ulong? ExcessBlobGas { get; set; } = excessBlobGas;
    public ulong? SlotNumber { get; set; } = slotNumber;

    /// <summary>
    /// A body is present when the transaction root is set and is not the empty-trie root, or when
    /// the uncles hash is set and differs from the hash of an empty RLP list, or when the
    /// withdrawals root is set and is not the empty-trie root; a null uncles hash or withdrawals
    /// root counts as no body.
    /// </summary>
    public bool HasBody => HasTransactions
        || UnclesHash is not null && UnclesHash != Keccak.OfAnEmptySequenceRlp
        || WithdrawalsRoot is not null && WithdrawalsRoot != Keccak.EmptyTreeHash;

    public bool HasTransactions => TxRoot is not null && TxRoot != Keccak.EmptyTreeHash;
    public bool IsPostMerge { get; set; }

    /// <summary>
    /// Difficulty and BaseFeePerGas are fields, not properties; BaseFeePerGas stays zero until it
    /// is set.
    /// </summary>
    public UInt256 Difficulty = difficulty;
    public UInt256 BaseFeePerGas;
}
