using Valteren.Blockchain.Tracing.ParityStyle;
using Valteren.Core;
using Valteren.Core.Crypto;
using Valteren.Db;
using Valteren.Db.LogIndex;

namespace Valteren.JsonRpc.TraceStore.Ots;

/// <summary>
/// A block for the log index recovered from its stored traces: each transaction gets one address-only log per address its
/// calls touched (sender, recipient, created contract).
/// </summary>
internal static class RecoveredTraceBlock
{
    /// <summary>
    /// Transactions are taken in position order up to the first position without a trace, so missing traces make the
    /// block short; missing or unreadable traces give a block of no transactions.
    /// </summary>
    public static LogIndexBlock Create(int number, Hash256 hash, IDb traces, ITraceSerializer<ParityLikeTxTrace> serializer, CancellationToken ct)
    {
        Span<byte> blob = traces.GetSpan(hash);
        List<ParityLikeTxTrace>? recovered;
        try
        {
            recovered = blob.IsEmpty ? null : serializer.Deserialize(blob);
        }
        finally
        {
            traces.DangerousReleaseMemory(blob);
        }

        ParityLikeTxTrace?[] byPosition = new ParityLikeTxTrace?[recovered?.Count ?? 0];
        foreach (ParityLikeTxTrace trace in recovered ?? [])
        {
            if (trace.TransactionHash is not null && trace.TransactionPosition is { } position && (uint)position < (uint)byPosition.Length)
                byPosition[position] ??= trace;
        }

        int count = Array.IndexOf(byPosition, null) is var gap and >= 0 ? gap : byPosition.Length;
        SameBlockTxDataStorage staging = SameBlockTxDataStorage.Current.Value ??= new SameBlockTxDataStorage();
        staging.Begin(count);
        Stack<ParityTraceAction> pending = [];
        for (int position = 0; position < count; position++)
        {
            if (byPosition[position]!.Action is { } root) pending.Push(root);
            while (pending.TryPop(out ParityTraceAction? action))
            {
                ct.ThrowIfCancellationRequested();
                staging.Add(position, action.From);
                staging.Add(position, action.To);
                staging.Add(position, action.Result?.Address);
                foreach (ParityTraceAction subtrace in action.Subtraces) pending.Push(subtrace);
            }
        }

        LogEntry[][] transactions = new LogEntry[count][];
        for (int position = 0; position < count; position++)
            transactions[position] = [.. staging[position].Select(static address => new LogEntry(address, [], []))];
        return new LogIndexBlock(number, hash, transactions);
    }
}
