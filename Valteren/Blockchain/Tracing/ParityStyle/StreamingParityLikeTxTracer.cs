using System.Buffers;
using System.Text.Json;
using Valteren.Core;
using Valteren.Core.Buffers;
using Valteren.Core.Specs;
using Valteren.Evm.Tracing;
using Valteren.Int256;

namespace Valteren.Blockchain.Tracing.ParityStyle;

/// <summary>
/// Builds a transaction's parity-style call tree as it executes. On its own it streams the finished trace to the writer;
/// given a <see cref="DataBudget"/> (when pooled) it keeps the trace for the pool's consumer instead, charging what it
/// holds until <see cref="ReleaseRetainedData"/>. Call inputs are held in pooled arrays, reused for later transactions.
/// </summary>
public sealed class StreamingParityLikeTxTracer : ITxTracer
{
    /// <summary>Bytes charged per action besides its input and output: about what its other fields take.</summary>
    private const int ActionSize = 128;

    private readonly ParityTraceTypes _types;
    private readonly Utf8JsonWriter _writer;
    private readonly CancellationToken _cancellationToken;
    private readonly IReleaseSpec _spec;
    private readonly Stack<ParityTraceAction> _calls = new();
    private readonly List<byte[]> _heldInputs = [];
    private readonly Stack<byte[]> _pooledInputs = new();
    private Block _block;
    private Transaction _tx;
    private ParityTraceAction? _root;
    private byte[]? _output;

    /// <param name="transactionPosition">The transaction's index in the block; null looks it up by hash.</param>
    public StreamingParityLikeTxTracer(Block block, Transaction tx, ParityTraceTypes types, Utf8JsonWriter writer,
        int? transactionPosition, CancellationToken cancellationToken, IReleaseSpec spec)
    {
        _types = types;
        _writer = writer;
        _cancellationToken = cancellationToken;
        _spec = spec;
        Reset(block, tx, transactionPosition);
    }

    public TraceDataBudget? DataBudget { get; set; }

    /// <summary>Null when the transaction is not in the block.</summary>
    public int? TransactionPosition { get; private set; }

    public bool IsTracingActions => (_types & ParityTraceTypes.Trace) != 0;

    public void ResetForNextTx(Block block, Transaction tx) => Reset(block, tx, null);

    private void Reset(Block block, Transaction tx, int? transactionPosition)
    {
        _block = block;
        _tx = tx;
        _root = null;
        _output = null;
        _calls.Clear();
        TransactionPosition = transactionPosition ?? (Array.FindIndex(block.Transactions, t => t.Hash == tx.Hash) is var index and >= 0 ? index : null);
    }

    public void ReportAction(long gas, UInt256 value, Address from, Address to, ReadOnlyMemory<byte> input, ExecutionType callType, bool isPrecompileCall = false)
    {
        _cancellationToken.ThrowIfCancellationRequested();
        if (!IsTracingActions) return;
        bool create = callType == ExecutionType.Create;
        ParityTraceAction? parent = _calls.TryPeek(out ParityTraceAction? top) ? top : null;
        ParityTraceAction action = new()
        {
            Type = create ? "create" : "call",
            CallType = create ? "init" : "call",
            CreationMethod = create ? "create" : null,
            From = from,
            To = create ? null : to,
            Gas = gas,
            Value = value,
            Input = Hold(input.Span),
            IsPrecompiled = isPrecompileCall || !create && _spec.IsPrecompile(to),
            TraceAddress = parent is null ? [] : [.. parent.TraceAddress, parent.Subtraces.Count],
        };
        DataBudget?.Charge(ActionSize + input.Length);
        if (parent is null) _root = action;
        else parent.Subtraces.Add(action);
        _calls.Push(action);
    }

    public void ReportActionEnd(long gasLeft, ReadOnlyMemory<byte> output)
    {
        if (!_calls.TryPop(out ParityTraceAction? action)) return;
        DataBudget?.Charge(output.Length);
        action.Result = new ParityTraceResult { GasUsed = action.Gas - gasLeft, Output = output.ToArray() };
    }

    public void ReportActionEnd(long gasLeft, Address deploymentAddress, ReadOnlyMemory<byte> deployedCode)
    {
        if (!_calls.TryPop(out ParityTraceAction? action)) return;
        DataBudget?.Charge(deployedCode.Length);
        action.Result = new ParityTraceResult { GasUsed = action.Gas - gasLeft, Address = deploymentAddress, Code = deployedCode.ToArray() };
    }

    public void ReportActionError(string error)
    {
        if (_calls.TryPop(out ParityTraceAction? action)) action.Error = error;
    }

    public void MarkAsSuccess(Address? recipient, long gasSpent, byte[] output, LogEntry[] logs) => _output = output;

    public void MarkAsFailed(Address? recipient, long gasSpent, byte[] output, string? error)
    {
        _output = output;
        // Frames still open failed with the transaction.
        while (_calls.TryPop(out ParityTraceAction? action)) action.Error ??= error;
    }

    /// <summary>The transaction's trace; on its own (no <see cref="DataBudget"/>) it is also written to the writer.</summary>
    public ParityLikeTxTrace BuildResult()
    {
        ParityLikeTxTrace trace = new()
        {
            BlockHash = _block.Hash,
            BlockNumber = _block.Number,
            TransactionHash = _tx.Hash,
            TransactionPosition = TransactionPosition,
            Action = _root,
            Output = _output,
        };
        if (DataBudget is null)
        {
            int depth = _writer.Options.MaxDepth == 0 ? 1000 : _writer.Options.MaxDepth;
            JsonSerializer.Serialize(_writer, trace, ParityLikeTraceSerializer.GetOptions(depth));
        }

        return trace;
    }

    /// <summary>Gives back what the last trace charged and keeps its input arrays for reuse: the trace must not be read after this.</summary>
    public void ReleaseRetainedData()
    {
        DataBudget?.ReleaseAll();
        foreach (byte[] input in _heldInputs) _pooledInputs.Push(input);
        _heldInputs.Clear();
    }

    /// <summary>Returns the input arrays kept for reuse to the shared pool.</summary>
    public void DropPooledInputs()
    {
        while (_pooledInputs.TryPop(out byte[]? input)) ArrayPool<byte>.Shared.Return(input);
    }

    public void ReleaseResources()
    {
        ReleaseRetainedData();
        DropPooledInputs();
    }

    private CappedArray<byte> Hold(ReadOnlySpan<byte> input)
    {
        if (input.IsEmpty) return CappedArray<byte>.Empty;
        byte[]? array = null;
        while (_pooledInputs.TryPop(out byte[]? pooled))
        {
            if (pooled.Length >= input.Length)
            {
                array = pooled;
                break;
            }

            ArrayPool<byte>.Shared.Return(pooled);
        }

        array ??= ArrayPool<byte>.Shared.Rent(input.Length);
        input.CopyTo(array);
        _heldInputs.Add(array);
        return new CappedArray<byte>(array, input.Length);
    }
}
