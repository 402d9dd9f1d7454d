// Stands in for block execution (the EVM): runs no code and keeps no state; each transaction is a plain top-level call or creation.
using Valteren.Core;
using Valteren.Evm.Tracing;

namespace Valteren.Evm.TransactionProcessing;

/// <summary>
/// Executes a block's transaction as far as a stand-in can: it succeeds, uses its intrinsic gas (capped at its limit),
/// logs nothing, creates its contract at the address its sender and nonce give, and reports that one top-level call to
/// the tracer.
/// </summary>
public sealed class TransactionProcessor
{
    private const long TxGas = 21_000, CreateGas = 32_000, ZeroByteGas = 4, NonZeroByteGas = 16;

    public TxReceipt Execute(Block block, int index, ulong gasUsedBefore, ITxTracer tracer)
    {
        Transaction tx = block.Transactions[index];
        Address sender = tx.SenderAddress ?? throw new InvalidOperationException($"Transaction {tx.Hash} has no known sender.");
        Address? created = tx.IsContractCreation ? ContractAddress.From(sender, tx.Nonce) : null;
        ReadOnlySpan<byte> data = tx.Data.Span;
        int zeros = data.Count((byte)0);
        long intrinsic = TxGas + (created is null ? 0 : CreateGas) + zeros * ZeroByteGas + (data.Length - zeros) * NonZeroByteGas;
        long gasLimit = (long)Math.Min(tx.GasLimit, long.MaxValue);
        long gasUsed = Math.Min(intrinsic, gasLimit);

        if (tracer.IsTracingActions)
        {
            long gas = gasLimit - gasUsed;
            if (created is null)
            {
                tracer.ReportAction(gas, tx.Value, sender, tx.To!, tx.Data, ExecutionType.Call);
                tracer.ReportActionEnd(gas, ReadOnlyMemory<byte>.Empty);
            }
            else
            {
                tracer.ReportAction(gas, tx.Value, sender, created, tx.Data, ExecutionType.Create);
                tracer.ReportActionEnd(gas, created, ReadOnlyMemory<byte>.Empty);
            }
        }

        tracer.MarkAsSuccess(tx.To ?? created, gasUsed, [], []);
        return new TxReceipt
        {
            TxType = tx.Type,
            StatusCode = 1,
            BlockNumber = block.Number,
            BlockHash = block.Hash,
            TxHash = tx.Hash,
            Index = index,
            GasUsed = (ulong)gasUsed,
            GasUsedTotal = gasUsedBefore + (ulong)gasUsed,
            Sender = sender,
            ContractAddress = created,
            Recipient = tx.To,
            Bloom = Bloom.Empty,
            Logs = [],
        };
    }
}
