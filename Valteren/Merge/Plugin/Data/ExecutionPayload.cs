using System.Diagnostics.CodeAnalysis;
using System.Security.Cryptography;
using System.Text.Json.Serialization;
using Valteren.Core;
using Valteren.Core.Crypto;
using Valteren.Int256;
using Valteren.Serialization.FluentRlp;
using Valteren.Serialization.Json;
using Valteren.Serialization.Rlp;

namespace Valteren.Merge.Plugin.Data;

/// <summary>
/// The engine API's execution payload (Paris and Shanghai); later forks' fields are null here and
/// set by <see cref="ExecutionPayloadV3"/> and <see cref="ExecutionPayloadV4"/>. The parent beacon
/// block root, execution requests and inclusion list travel beside the payload and are set on it
/// before <see cref="TryGetBlock"/>.
/// </summary>
public class ExecutionPayload : IExecutionPayloadFactory<ExecutionPayload>
{
    public Hash256 ParentHash { get; set; } = null!;
    public Address FeeRecipient { get; set; } = Address.Zero;
    public Hash256 StateRoot { get; set; } = null!;
    public Hash256 ReceiptsRoot { get; set; } = null!;
    public Bloom LogsBloom { get; set; } = Bloom.Empty;
    public Hash256 PrevRandao { get; set; } = Keccak.Zero;
    public ulong BlockNumber { get; set; }
    public ulong GasLimit { get; set; }
    public ulong GasUsed { get; set; }
    public ulong Timestamp { get; set; }
    public byte[] ExtraData { get; set; } = [];
    public UInt256 BaseFeePerGas { get; set; }
    public Hash256 BlockHash { get; set; } = null!;

    /// <summary>Each transaction as in a block body: a typed one as its type byte and payload, a legacy one as its RLP.</summary>
    [JsonConverter(typeof(TransactionsByteArrayArrayConverter))]
    public byte[][] Transactions { get; set; } = [];

    public Withdrawal[]? Withdrawals { get; set; }

    [JsonIgnore]
    public virtual byte[][]? ExecutionRequests { get; set; }

    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public virtual ulong? BlobGasUsed { get; set; }

    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public virtual ulong? ExcessBlobGas { get; set; }

    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public virtual byte[]? BlockAccessList { get; set; }

    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public virtual ulong? SlotNumber { get; set; }

    [JsonIgnore]
    public Hash256? ParentBeaconBlockRoot { get; set; }

    [JsonIgnore]
    public virtual byte[][]? InclusionListTransactions { get; set; }

    public static ExecutionPayload Create(Block block) => Fill(new ExecutionPayload(), block);

    protected static TPayload Fill<TPayload>(TPayload payload, Block block) where TPayload : ExecutionPayload
    {
        BlockHeader header = block.Header;
        payload.ParentHash = header.ParentHash!;
        payload.FeeRecipient = header.Beneficiary!;
        payload.StateRoot = header.StateRoot!;
        payload.ReceiptsRoot = header.ReceiptsRoot!;
        payload.LogsBloom = header.Bloom ?? Bloom.Empty;
        payload.PrevRandao = header.MixHash ?? Keccak.Zero;
        payload.BlockNumber = header.Number;
        payload.GasLimit = header.GasLimit;
        payload.GasUsed = header.GasUsed;
        payload.Timestamp = header.Timestamp;
        payload.ExtraData = header.ExtraData;
        payload.BaseFeePerGas = header.BaseFeePerGas;
        payload.BlockHash = header.Hash!;
        payload.Transactions = [.. block.Transactions.Select(static tx => TxDecoder.Encode(tx, RlpBehaviors.SkipTypedWrapping))];
        payload.Withdrawals = block.Withdrawals;
        payload.ParentBeaconBlockRoot = header.ParentBeaconBlockRoot;
        return payload;
    }

    /// <summary>
    /// The block this payload describes, its header hash computed from its fields (transaction and withdrawal
    /// tries, requests hash, access list hash); the senders are not recovered. False, with the reason, when a
    /// transaction or the access list does not decode.
    /// </summary>
    public bool TryGetBlock([NotNullWhen(true)] out Block? block, out string? error)
    {
        block = null;
        TransactionDecodingResult decoded = TxsDecoder.DecodeTxsBorrowingBuffers(Transactions);
        if (decoded.Error is not null)
        {
            error = decoded.Error;
            return false;
        }

        BlockHeader header = new(ParentHash, Keccak.OfAnEmptySequenceRlp, FeeRecipient, UInt256.Zero, BlockNumber, GasLimit, Timestamp, ExtraData,
            BlobGasUsed, ExcessBlobGas, ParentBeaconBlockRoot, ExecutionRequests is null ? null : RequestsHash(ExecutionRequests), SlotNumber)
        {
            StateRoot = StateRoot,
            TxRoot = TrieRoot.Of(Transactions),
            ReceiptsRoot = ReceiptsRoot,
            Bloom = LogsBloom,
            GasUsed = GasUsed,
            MixHash = PrevRandao,
            BaseFeePerGas = BaseFeePerGas,
            WithdrawalsRoot = Withdrawals is null ? null : TrieRoot.Of([.. Withdrawals.Select(static w => Rlp.Encode(w, WithdrawalDecoder.Write))]),
            BlockAccessListHash = BlockAccessList is null ? null : Keccak.Compute(BlockAccessList),
            IsPostMerge = true,
        };
        header.Hash = Keccak.Compute(Rlp.Encode(header));
        block = new Block(header, decoded.Transactions, [], Withdrawals);
        if (BlockAccessList is not null)
        {
            if (!ExecutionPayloadV4.TryDecodeBlockAccessList(BlockAccessList, out var accessList, out error))
            {
                block = null;
                return false;
            }

            block.BlockAccessList = accessList;
            block.EncodedBlockAccessList = BlockAccessList;
        }

        error = null;
        return true;
    }

    /// <summary>EIP-7685: SHA-256 over the SHA-256 of each request (type byte and data) that has data.</summary>
    private static Hash256 RequestsHash(byte[][] requests)
    {
        using IncrementalHash outer = IncrementalHash.CreateHash(HashAlgorithmName.SHA256);
        foreach (byte[] request in requests)
        {
            if (request.Length > 1) outer.AppendData(SHA256.HashData(request));
        }

        return new Hash256(outer.GetHashAndReset());
    }
}
