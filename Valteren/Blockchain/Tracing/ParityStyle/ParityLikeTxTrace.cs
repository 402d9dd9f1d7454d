using Valteren.Core.Crypto;

namespace Valteren.Blockchain.Tracing.ParityStyle;

/// <summary>A transaction's parity-style trace: where it is in the chain and its call tree.</summary>
public class ParityLikeTxTrace
{
    public byte[]? Output { get; set; }
    public Hash256? BlockHash { get; set; }
    public ulong BlockNumber { get; set; }
    public int? TransactionPosition { get; set; }

    /// <summary>Null for a trace that describes no transaction (a block reward).</summary>
    public Hash256? TransactionHash { get; set; }

    public ParityTraceAction? Action { get; set; }
}
