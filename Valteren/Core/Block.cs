/*
 * Pairs a header with a body and forwards the fields most often read: hash, number, timestamp and
 * base fee come from the header, and transactions, uncles and withdrawals from the body.
 */
using System.Text.Json.Serialization;
using Valteren.Core.BlockAccessLists;
using Valteren.Core.Crypto;
using Valteren.Int256;

namespace Valteren.Core;

/// <summary>A header and its body.</summary>
public class Block(BlockHeader header, BlockBody body)
{
    /// <summary>
    /// Builds the body from the three arrays; withdrawals stay null when left out.
    /// </summary>
    public Block(BlockHeader header, Transaction[] transactions, BlockHeader[] uncles, Withdrawal[]? withdrawals = null)
        : this(header, new BlockBody(transactions, uncles, withdrawals)) { }

    public BlockHeader Header { get; } = header;
    public BlockBody Body { get; } = body;
    public Transaction[] Transactions => Body.Transactions;
    public BlockHeader[] Uncles => Body.Uncles;
    public Withdrawal[]? Withdrawals => Body.Withdrawals;
    public Hash256? Hash => Header.Hash;
    public Hash256? ParentHash => Header.ParentHash;
    public ulong Number => Header.Number;
    public ulong Timestamp => Header.Timestamp;
    public UInt256 BaseFeePerGas => Header.BaseFeePerGas;

    /// <summary>The block access list (EIP-7928) as RLP, when the block has one.</summary>
    public byte[]? EncodedBlockAccessList { get; set; }

    /// <summary>
    /// Kept out of JSON, unlike the encoded form above; the two are set separately.
    /// </summary>
    [JsonIgnore]
    public ReadOnlyBlockAccessList? BlockAccessList { get; set; }
}
