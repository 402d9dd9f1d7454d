/*
 * A block's header fields, with its transactions and receipts, in the shape the monitoring data
 * feed sends; each nested item is itself a feed type.
 */
using Valteren.Core;
using Valteren.Core.Crypto;
using Valteren.Int256;

namespace Valteren.Runner.Monitoring.DataFeed;

public class BlockForWeb
{
    public byte[] ExtraData { get; set; }
    public ulong GasLimit { get; set; }
    public ulong GasUsed { get; set; }
    public Hash256 Hash { get; set; }
    public Address Beneficiary { get; set; }
    public ulong Number { get; set; }
    public int Size { get; set; }
    public ulong Timestamp { get; set; }
    public UInt256 BaseFeePerGas { get; set; }
    public ulong BlobGasUsed { get; set; }
    public ulong ExcessBlobGas { get; set; }
    public TransactionForWeb[] Tx { get; set; }
    public ReceiptForWeb[] Receipts { get; set; }
    public ReceiptForWeb[] Withdrawals { get; set; }
}
