using Valteren.Core.Crypto;

namespace Valteren.Core;

/// <summary>The outcome of one transaction in a block.</summary>
public class TxReceipt
{
    public TxType TxType { get; set; }

    /// <summary>1 success, 0 failure (after Byzantium).</summary>
    public byte StatusCode { get; set; }

    public ulong BlockNumber { get; set; }
    public Hash256? BlockHash { get; set; }
    public Hash256? TxHash { get; set; }
    public int Index { get; set; }
    public ulong GasUsed { get; set; }

    /// <summary>Gas used by this and all earlier transactions of the block.</summary>
    public ulong GasUsedTotal { get; set; }

    public Address? Sender { get; set; }
    public Address? ContractAddress { get; set; }
    public Address? Recipient { get; set; }

    /// <summary>The state root after the transaction (before Byzantium).</summary>
    public Hash256? PostTransactionState { get; set; }

    public Bloom? Bloom { get; set; }
    public LogEntry[]? Logs { get; set; }
    public string? Error { get; set; }
}
