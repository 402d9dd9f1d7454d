/*
 * Each SSZ field is a view over the wrapped ExecutionPayload: its getter reads that payload and
 * its setter writes it, so decoding into a fork's container fills the payload that
 * AsExecutionPayload then hands back, as InputDecoder does. The SszField numbers 0 to 16 fix the
 * field order. Where the payload may hold null, a read gives an empty value instead: a transaction
 * without bytes, absent withdrawals and absent blob gas. After a write the payload holds that
 * empty value rather than null.
 */
using Valteren.Core;
using Valteren.Core.Crypto;
using Valteren.Int256;
using Valteren.Merge.Plugin.Data;
using Valteren.Merge.Plugin.SszRest;
using Valteren.Serialization.Ssz;

namespace Valteren.Stateless.Execution;

/// <summary>
/// The SSZ view of an engine payload: its fields read and written through the payload it wraps. Each fork's
/// container derives from it with its own codec and the fields the fork adds.
/// </summary>
public abstract class SszExecutionPayload(ExecutionPayload payload)
{
    /// <summary>
    /// Every field below reads and writes through this property, so the payload AsExecutionPayload
    /// returns is the one the setters filled.
    /// </summary>
    protected virtual ExecutionPayload Inner { get; } = payload;

    /// <summary>
    /// Returns the wrapped payload itself, so later writes through this view still show in it.
    /// </summary>
    public virtual ExecutionPayload AsExecutionPayload() => Inner;

    [SszField(0)] public Hash256 ParentHash { get => Inner.ParentHash; set => Inner.ParentHash = value; }
    [SszField(1)] public Address FeeRecipient { get => Inner.FeeRecipient; set => Inner.FeeRecipient = value; }
    [SszField(2)] public Hash256 StateRoot { get => Inner.StateRoot; set => Inner.StateRoot = value; }
    [SszField(3)] public Hash256 ReceiptsRoot { get => Inner.ReceiptsRoot; set => Inner.ReceiptsRoot = value; }
    [SszField(4)] public Bloom LogsBloom { get => Inner.LogsBloom; set => Inner.LogsBloom = value; }
    [SszField(5)] public Hash256 PrevRandao { get => Inner.PrevRandao; set => Inner.PrevRandao = value; }
    [SszField(6)] public ulong BlockNumber { get => Inner.BlockNumber; set => Inner.BlockNumber = value; }
    [SszField(7)] public ulong GasLimit { get => Inner.GasLimit; set => Inner.GasLimit = value; }
    [SszField(8)] public ulong GasUsed { get => Inner.GasUsed; set => Inner.GasUsed = value; }
    [SszField(9)] public ulong Timestamp { get => Inner.Timestamp; set => Inner.Timestamp = value; }
    /// <summary>
    /// SszList(32) caps extra data at 32 bytes in the SSZ schema.
    /// </summary>
    [SszField(10), SszList(32)] public byte[] ExtraData { get => Inner.ExtraData; set => Inner.ExtraData = value; }
    [SszField(11)] public UInt256 BaseFeePerGas { get => Inner.BaseFeePerGas; set => Inner.BaseFeePerGas = value; }
    [SszField(12)] public Hash256 BlockHash { get => Inner.BlockHash; set => Inner.BlockHash = value; }

    [SszField(13), SszProgressiveList]
    public SszProgressiveBytes[] Transactions
    {
        // Builds a new array on every read, so changing the returned array does not change the
        // payload.
        get => [.. Inner.Transactions.Select(static tx => new SszProgressiveBytes { Bytes = tx })];
        // A transaction with null Bytes is stored as an empty byte array, never as null.
        set => Inner.Transactions = [.. value.Select(static tx => tx.Bytes ?? [])];
    }

    /// <summary>Absent withdrawals read as none.</summary>
    [SszField(14), SszProgressiveList]
    public SszWithdrawal[] Withdrawals
    {
        get => [.. (Inner.Withdrawals ?? []).Select(static w => w.ToSszWithdrawal())];
        // After any write the payload's withdrawals are never null: decoding an empty list leaves
        // an empty array where there was none.
        set => Inner.Withdrawals = [.. value.Select(static w => w.ToWithdrawal())];
    }

    /// <summary>
    /// A payload without blob gas reads as 0, and writing it back stores 0, so null does not
    /// survive a decode of what was encoded.
    /// </summary>
    [SszField(15)] public ulong BlobGasUsed { get => Inner.BlobGasUsed ?? 0; set => Inner.BlobGasUsed = value; }
    [SszField(16)] public ulong ExcessBlobGas { get => Inner.ExcessBlobGas ?? 0; set => Inner.ExcessBlobGas = value; }
}
