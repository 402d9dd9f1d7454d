/*
 * Maps a Block to the object JSON-RPC returns for it. The constructor copies header fields one for
 * one, reduces uncles to their hashes, and fills Transactions with either full TransactionForRpc
 * objects or plain hashes. Attributes decide how nulls are written: WhenWritingNull fields drop
 * out when null, Never fields (Hash, Number, Nonce, Miner, LogsBloom) are written even as null,
 * and the rest follow the serializer options. Signature and Step are not set by the constructor.
 */
using System.Text.Json.Serialization;
using Valteren.Core;
using Valteren.Core.Crypto;
using Valteren.Core.Specs;
using Valteren.Facade.Eth.RpcTransaction;
using Valteren.Int256;
using Valteren.Serialization.Json;

namespace Valteren.Facade.Eth;

/// <summary>A block as JSON-RPC returns it.</summary>
public class BlockForRpc
{
    /// <summary>
    /// Leaves every property at its default for a caller or a JSON reader to fill.
    /// </summary>
    public BlockForRpc() { }

    /// <summary>
    /// The RPC form of <paramref name="block"/>, its transactions as full objects or as hashes. The size is not
    /// computed here (it needs the block's RLP); it stays 0 unless set.
    /// </summary>
    public BlockForRpc(Block block, bool includeFullTransactionData, ISpecProvider specProvider)
    {
        BlockHeader header = block.Header;
        Author = header.Author;
        // Miner takes the header's beneficiary, while Author is copied separately from
        // header.Author.
        Miner = header.Beneficiary;
        Difficulty = header.Difficulty;
        ExtraData = header.ExtraData;
        GasLimit = header.GasLimit;
        GasUsed = header.GasUsed;
        Hash = header.Hash;
        LogsBloom = header.Bloom;
        MixHash = header.MixHash;
        Nonce = header.Nonce;
        Number = header.Number;
        ParentHash = header.ParentHash;
        ReceiptsRoot = header.ReceiptsRoot;
        Sha3Uncles = header.UnclesHash;
        StateRoot = header.StateRoot;
        // Null when the header carries none; its attribute then omits it from output.
        TotalDifficulty = header.TotalDifficulty;
        Timestamp = header.Timestamp;
        BaseFeePerGas = header.BaseFeePerGas;
        TransactionsRoot = header.TxRoot;
        // Withdrawals come from the block body, not the header; when null they are omitted from
        // output.
        Withdrawals = block.Withdrawals;
        WithdrawalsRoot = header.WithdrawalsRoot;
        BlobGasUsed = header.BlobGasUsed;
        ExcessBlobGas = header.ExcessBlobGas;
        ParentBeaconBlockRoot = header.ParentBeaconBlockRoot;
        RequestsHash = header.RequestsHash;
        BlockAccessListHash = header.BlockAccessListHash;
        SlotNumber = header.SlotNumber;

        Hash256[] uncles = new Hash256[block.Uncles.Length];
        // Only uncle hashes are kept; Hash! assumes each uncle header already has its hash.
        for (int i = 0; i < uncles.Length; i++) uncles[i] = block.Uncles[i].Hash!;
        Uncles = uncles;

        Transaction[] transactions = block.Transactions;
        if (includeFullTransactionData)
        {
            TransactionForRpc[] full = new TransactionForRpc[transactions.Length];
            for (int i = 0; i < full.Length; i++)
            {
                // Each transaction's context carries the chain id, block hash, number, its index
                // i, timestamp and base fee; the third transaction gets index 2, and the base fee
                // lets it show the gas price it paid.
                full[i] = TransactionForRpc.FromTransaction(transactions[i],
                    new TransactionForRpcContext(specProvider.ChainId, header.Hash, header.Number, i, header.Timestamp, header.BaseFeePerGas));
            }
            Transactions = new BlockTransactions(full);
        }
        else
        {
            Hash256[] hashes = new Hash256[transactions.Length];
            // Hash! assumes each transaction's hash is already computed; the array keeps block
            // order.
            for (int i = 0; i < hashes.Length; i++) hashes[i] = transactions[i].Hash!;
            Transactions = new BlockTransactions(hashes);
        }
    }

    /// <summary>
    /// Left out of the JSON when null.
    /// </summary>
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public Address? Author { get; set; }

    public UInt256 Difficulty { get; set; }
    public byte[] ExtraData { get; set; }
    public ulong GasLimit { get; set; }
    public ulong GasUsed { get; set; }

    /// <summary>
    /// Written even when null, whatever the serializer's default ignore setting.
    /// </summary>
    [JsonIgnore(Condition = JsonIgnoreCondition.Never)]
    public Hash256? Hash { get; set; }

    [JsonIgnore(Condition = JsonIgnoreCondition.Never)]
    public Bloom? LogsBloom { get; set; }

    [JsonIgnore(Condition = JsonIgnoreCondition.Never)]
    public Address? Miner { get; set; }

    public Hash256? MixHash { get; set; }

    /// <summary>
    /// BlockNonceConverter gives the hex form; Never keeps a null nonce in the output.
    /// </summary>
    [JsonConverter(typeof(BlockNonceConverter))]
    [JsonIgnore(Condition = JsonIgnoreCondition.Never)]
    public ulong? Nonce { get; set; }

    [JsonIgnore(Condition = JsonIgnoreCondition.Never)]
    public ulong? Number { get; set; }

    public Hash256 ParentHash { get; set; }
    public Hash256 ReceiptsRoot { get; set; }
    public Hash256 Sha3Uncles { get; set; }
    public byte[]? Signature { get; set; }
    /// <summary>
    /// Zero unless a caller sets it after construction.
    /// </summary>
    public long Size { get; set; }
    public Hash256 StateRoot { get; set; }

    [JsonConverter(typeof(NullableRawULongConverter))]
    public ulong? Step { get; set; }

    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public UInt256? TotalDifficulty { get; set; }

    public UInt256 Timestamp { get; set; }
    public UInt256? BaseFeePerGas { get; set; }
    /// <summary>
    /// Serialized through BlockTransactionsConverter as a bare array of hashes or objects.
    /// </summary>
    public BlockTransactions Transactions { get; set; }
    public Hash256 TransactionsRoot { get; set; }
    public Hash256[] Uncles { get; set; }

    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public Withdrawal[]? Withdrawals { get; set; }

    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public Hash256? WithdrawalsRoot { get; set; }

    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public ulong? BlobGasUsed { get; set; }

    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public ulong? ExcessBlobGas { get; set; }

    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public Hash256? ParentBeaconBlockRoot { get; set; }

    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public Hash256? RequestsHash { get; set; }

    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public Hash256? BlockAccessListHash { get; set; }

    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public ulong? SlotNumber { get; set; }
}
