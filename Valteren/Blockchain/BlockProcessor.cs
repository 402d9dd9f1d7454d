using Valteren.Blockchain.Receipts;
using Valteren.Core;
using Valteren.Evm.TransactionProcessing;
using Valteren.Evm.Tracing;

namespace Valteren.Blockchain;

/// <summary>
/// Processes blocks one at a time: executes each transaction with the block tracer following, credits the withdrawals,
/// keeps the receipts and adds the block to the tree as its head. Blocks are accepted once processing has started.
/// </summary>
public sealed class BlockProcessor(BlockTree blockTree, ReceiptStore receiptStore, TransactionProcessor transactionProcessor, IBlockTracer? tracer = null)
{
    private readonly Lock _lock = new();
    private volatile bool _started;

    public void Start() => _started = true;

    public TxReceipt[] Process(Block block)
    {
        if (!_started) throw new InvalidOperationException("Block processing has not started.");
        using Lock.Scope scope = _lock.EnterScope();
        if (blockTree.Head is not null && (block.ParentHash is null || blockTree.FindBlock(block.ParentHash) is null))
            throw new InvalidOperationException($"The parent of block {block.Number} ({block.Hash}) is unknown.");

        TxReceipt[] receipts = new TxReceipt[block.Transactions.Length];
        ulong gasUsed = 0;
        tracer?.StartNewBlockTrace(block);
        for (int i = 0; i < receipts.Length; i++)
        {
            ITxTracer txTracer = tracer?.StartNewTxTrace(block.Transactions[i]) ?? NullTxTracer.Instance;
            receipts[i] = transactionProcessor.Execute(block, i, gasUsed, txTracer);
            gasUsed = receipts[i].GasUsedTotal;
            tracer?.EndTxTrace();
        }

        transactionProcessor.EndBlock(block);
        tracer?.EndBlockTrace();
        // The block becomes visible last, so whoever finds it also finds its receipts and traces.
        receiptStore.Insert(block, receipts);
        blockTree.Insert(block);
        return receipts;
    }
}
