using Valteren.Blockchain.Find;
using Valteren.Blockchain.Receipts;
using Valteren.Core.Specs;
using Valteren.Evm.TransactionProcessing;
using Valteren.Logging;

namespace Valteren.JsonRpc.Modules.Trace;

/// <summary>Creates the <c>trace</c> module over the node's chain, executing transactions again through the block processor's <see cref="TransactionProcessor"/>.</summary>
public sealed class ParityTraceModuleFactory(IBlockFinder blockFinder, IReceiptFinder receiptFinder, TransactionProcessor transactionProcessor,
    ISpecProvider specProvider, IJsonRpcConfig rpcConfig, ILogManager logManager)
{
    public ITraceRpcModule Create() => new TraceRpcModule(blockFinder, receiptFinder, transactionProcessor, specProvider, rpcConfig, logManager);
}
