using System.Buffers;
using System.Text.Json;
using Valteren.Blockchain.Find;
using Valteren.Blockchain.Tracing.ParityStyle;
using Valteren.Core;
using Valteren.Core.Specs;
using Valteren.Db;
using Valteren.Evm.Tracing;
using Valteren.Int256;

namespace Valteren.JsonRpc.TraceStore;

/// <summary>
/// Keeps the parity-style traces of each processed block in the trace store, under the block hash: the transactions'
/// traces streamed in order into one JSON array, as <see cref="ParityLikeTraceSerializer"/> reads it. Blocks are traced
/// one at a time.
/// </summary>
public sealed class TraceStoreTracer(IDb traceStore, ITraceStoreConfig config, ISpecProvider specProvider, IBlockFinder blockFinder) : IBlockTracer
{
    private readonly ArrayBufferWriter<byte> _buffer = new();
    private readonly Utf8JsonWriter _writer = new(Stream.Null, new JsonWriterOptions { MaxDepth = config.MaxDepth });
    private StreamingParityLikeTxTracer? _tracer;
    private Block? _block;
    private IReleaseSpec? _spec;

    public bool IsTracingRewards => false;

    public void ReportReward(Address author, string rewardType, UInt256 rewardValue) { }

    public void StartNewBlockTrace(Block block)
    {
        _block = block;
        _spec = specProvider.GetSpec(block.Header);
        _buffer.Clear();
        _writer.Reset(_buffer);
        _writer.WriteStartArray();
    }

    public ITxTracer StartNewTxTrace(Transaction? tx)
    {
        if (tx is null) return NullTxTracer.Instance;
        if (_tracer is null) _tracer = new StreamingParityLikeTxTracer(_block!, tx, config.TraceTypes, _writer, null, CancellationToken.None, _spec!);
        else _tracer.ResetForNextTx(_block!, tx);
        return _tracer;
    }

    public void EndTxTrace()
    {
        _tracer?.BuildResult();
        _tracer?.ReleaseRetainedData();
    }

    public void EndBlockTrace()
    {
        _writer.WriteEndArray();
        _writer.Flush();
        traceStore.Set(_block!.Hash!, _buffer.WrittenSpan.ToArray());
        if (config.BlocksToKeep > 0 && _block.Number >= (ulong)config.BlocksToKeep
            && blockFinder.FindBlockHash(_block.Number - (ulong)config.BlocksToKeep) is { } expired)
            traceStore.Set(expired, null);
        // The next block may run under another spec, so it gets a tracer of its own.
        _tracer?.ReleaseResources();
        _tracer = null;
    }
}
