/*
 * Maps a stored receipt and separately computed gas prices onto the shape JSON-RPC returns,
 * building a LogEntryForRpc for each log. The parameterless constructor and public setters let a
 * deserializer or caller fill it instead. The JsonIgnore attributes decide what is dropped on
 * write: the gas splits when 0, the blob fields, Payer and FrameReceipts when null, while To and
 * ContractAddress are written even when null.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Valteren.Core;
using Valteren.Core.Crypto;
using Valteren.Evm;
using Valteren.Int256;

namespace Valteren.JsonRpc.Data;

/// <summary>A transaction receipt as JSON-RPC returns it.</summary>
public class ReceiptForRpc
{
    public ReceiptForRpc() { }

    /// <summary>
    /// The receipt of transaction <paramref name="txHash"/>; its logs are numbered block-wide from
    /// <paramref name="logIndexStart"/> and carry <paramref name="blockTimestamp"/>.
    /// </summary>
    public ReceiptForRpc(Hash256 txHash, TxReceipt receipt, ulong blockTimestamp, TxGasInfo gasInfo, int logIndexStart)
    {
        TransactionHash = txHash;
        TransactionIndex = receipt.Index;
        BlockHash = receipt.BlockHash;
        BlockNumber = receipt.BlockNumber;
        CumulativeGasUsed = receipt.GasUsedTotal;
        GasUsed = receipt.GasUsed;
        BlobGasUsed = gasInfo.BlobGasUsed;
        BlobGasPrice = gasInfo.BlobGasPrice;
        EffectiveGasPrice = gasInfo.EffectiveGasPrice;
        From = receipt.Sender;
        To = receipt.Recipient;
        ContractAddress = receipt.ContractAddress;
        // A receipt with null Logs yields an empty array, so Logs is never null after this
        // constructor.
        LogEntry[] logs = receipt.Logs ?? [];
        LogEntryForRpc[] logsForRpc = new LogEntryForRpc[logs.Length];
        for (int i = 0; i < logs.Length; i++)
        {
            // Indexes continue from logIndexStart: with logIndexStart 5, the receipt's third log
            // (i = 2) gets index 7.
            logsForRpc[i] = new LogEntryForRpc(receipt, logs[i], blockTimestamp, logIndexStart + i);
        }
        Logs = logsForRpc;
        LogsBloom = receipt.Bloom;
        Root = receipt.PostTransactionState;
        Status = receipt.StatusCode;
        Type = receipt.TxType;
    }

    public Hash256 TransactionHash { get; set; }
    public long TransactionIndex { get; set; }
    public Hash256? BlockHash { get; set; }
    public ulong BlockNumber { get; set; }
    public ulong CumulativeGasUsed { get; set; }
    public ulong GasUsed { get; set; }

    /// <summary>
    /// The constructor never sets BlockGasUsed, ExecutionGasUsed or StorageGasUsed, so they stay 0
    /// and are left out unless assigned afterward.
    /// </summary>
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
    public ulong BlockGasUsed { get; set; }

    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
    public ulong ExecutionGasUsed { get; set; }

    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
    public ulong StorageGasUsed { get; set; }

    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public ulong? BlobGasUsed { get; set; }

    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public UInt256? BlobGasPrice { get; set; }

    public UInt256? EffectiveGasPrice { get; set; }
    public Address From { get; set; }

    [JsonIgnore(Condition = JsonIgnoreCondition.Never)]
    public Address? To { get; set; }

    [JsonIgnore(Condition = JsonIgnoreCondition.Never)]
    public Address? ContractAddress { get; set; }

    /// <summary>
    /// Logs are written through LogsForRpcConverter instead of the default list handling.
    /// </summary>
    [JsonConverter(typeof(LogsForRpcConverter))]
    public IReadOnlyList<LogEntryForRpc>? Logs { get; set; }

    public Bloom? LogsBloom { get; set; }
    public Hash256? Root { get; set; }
    public long? Status { get; set; }

    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public Address? Payer { get; set; }

    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public FrameReceiptForRpc[]? FrameReceipts { get; set; }

    public TxType Type { get; set; }
}
