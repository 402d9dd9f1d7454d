using Valteren.Core;
using Valteren.Core.Crypto;

namespace Valteren.JsonRpc.Data;

/// <summary>A log as JSON-RPC returns it: the entry with its place in the chain.</summary>
public class LogEntryForRpc
{
    public LogEntryForRpc() { }

    /// <summary>The log at block-wide position <paramref name="index"/>, from the receipt that holds it.</summary>
    public LogEntryForRpc(TxReceipt receipt, LogEntry logEntry, ulong? blockTimestamp, int index)
    {
        Removed = false;
        LogIndex = index;
        TransactionIndex = receipt.Index;
        TransactionHash = receipt.TxHash;
        BlockHash = receipt.BlockHash;
        BlockNumber = receipt.BlockNumber;
        BlockTimestamp = blockTimestamp;
        Address = logEntry.Address;
        Data = logEntry.Data;
        Topics = logEntry.Topics;
    }

    public bool? Removed { get; set; }
    public long? LogIndex { get; set; }
    public long? TransactionIndex { get; set; }
    public Hash256 TransactionHash { get; set; }
    public Hash256 BlockHash { get; set; }
    public ulong? BlockNumber { get; set; }
    public ulong? BlockTimestamp { get; set; }
    public Address Address { get; set; }
    public byte[] Data { get; set; }
    public Hash256[] Topics { get; set; }
}
