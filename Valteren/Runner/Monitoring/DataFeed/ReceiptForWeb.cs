/*
 * A transaction receipt for the data feed: gas used and price, any created contract, logs, status
 * and blob gas figures.
 */
using Valteren.Core;
using Valteren.Int256;

namespace Valteren.Runner.Monitoring.DataFeed;

public class ReceiptForWeb
{
    public ulong GasUsed { get; set; }
    public UInt256 EffectiveGasPrice { get; set; }
    public Address? ContractAddress { get; set; }
    public LogEntryForWeb[] Logs { get; set; }
    public long? Status { get; set; }
    public UInt256 BlobGasPrice { get; set; }
    public ulong BlobGasUsed { get; set; }
}
