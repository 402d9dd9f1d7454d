/*
 * Watches the bytes of a streamed JSON result as they go to a pipe, and tells an
 * IStreamedResultObserver whether the stream finished whole. Wrap puts an observing writer in
 * front of the real one. Each Advance forwards the committed bytes to the observer, and each flush
 * records whether it ended completed or canceled. ResultWritten records the result's status, and
 * Complete then reports success only if all four conditions held. Exceptions thrown by the
 * observer are logged and do not propagate to the writer.
 */
using System;
using System.IO.Pipelines;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Valteren.Logging;
using Valteren.Serialization.Json;

namespace Valteren.JsonRpc;

internal sealed class StreamedResultObservation(IStreamedResultObserver observer, ILogger logger)
{
    /// <summary>
    /// Stays false unless ResultWritten is called, so Complete then reports failure.
    /// </summary>
    private bool _resultComplete;
    /// <summary>
    /// Once set, Written stops calling the observer for the rest of the stream.
    /// </summary>
    private bool _observerFailed;
    /// <summary>
    /// Sticky: one flush that came back completed or canceled marks the stream as cut short.
    /// </summary>
    private bool _flushStopped;

    /// <summary>
    /// A CountingWriter gets a CountingWriter subtype, so the result is still a CountingWriter and
    /// keeps its WrittenCount and RetainsOutput; any other writer gets the plain wrapper.
    /// </summary>
    public PipeWriter Wrap(PipeWriter writer) =>
        writer is CountingWriter counting
            ? new ObservingCountingWriter(counting, this)
            : new ObservingPipeWriter(writer, this);

    /// <summary>
    /// Null and Complete both count as finished; any other status makes Complete report false.
    /// </summary>
    public void ResultWritten(StreamableResultStatus? status) =>
        _resultComplete = status is null or StreamableResultStatus.Complete;

    public void Complete(bool written)
    {
        try
        {
            // For example, written is true but one flush returned IsCanceled, so the observer gets
            // OnCompleted(false).
            observer.OnCompleted(written && _resultComplete && !_observerFailed && !_flushStopped);
        }
        catch (Exception ex)
        {
            if (logger.IsError) logger.Error($"{observer.GetType().Name} failed to complete a streamed result", ex);
        }
    }

    private ValueTask<FlushResult> Flushed(ValueTask<FlushResult> flush)
    {
        // A flush that finished successfully is recorded at once with no async state machine; a
        // pending or faulted one goes through AwaitFlushed, where the await rethrows any fault
        // before anything is recorded.
        if (!flush.IsCompletedSuccessfully)
            return AwaitFlushed(flush);

        // Reading Result consumes the ValueTask, so a new one is built around the same FlushResult
        // for the caller.
        FlushResult result = flush.Result;
        Flushed(result);
        return new ValueTask<FlushResult>(result);
    }

    private async ValueTask<FlushResult> AwaitFlushed(ValueTask<FlushResult> flush)
    {
        FlushResult result = await flush;
        Flushed(result);
        return result;
    }

    private void Flushed(FlushResult result) =>
        _flushStopped |= result.IsCompleted || result.IsCanceled;

    private void Written(ReadOnlySpan<byte> utf8Json)
    {
        // Advance(0) yields an empty span, which is skipped so the observer only sees real bytes.
        if (_observerFailed || utf8Json.IsEmpty) return;

        try
        {
            observer.OnWritten(utf8Json);
        }
        catch (Exception ex)
        {
            _observerFailed = true;
            if (logger.IsError) logger.Error($"{observer.GetType().Name} failed to observe a streamed result", ex);
        }
    }

    private sealed class ObservingPipeWriter(PipeWriter writer, StreamedResultObservation observation) : PipeWriter
    {
        // GetMemory and Advance are separate calls in the PipeWriter contract, so the
        // buffer handed out with GetMemory has to be kept until Advance is there to
        // observe the bytes that were actually committed.
        private Memory<byte> _memory;

        public override Memory<byte> GetMemory(int sizeHint = 0) => _memory = writer.GetMemory(sizeHint);

        public override Span<byte> GetSpan(int sizeHint = 0) => GetMemory(sizeHint).Span;

        public override void Advance(int bytes)
        {
            // The span is observed before Advance is forwarded, because the PipeWriter contract
            // lets the buffer become invalid after Advance. For example, GetMemory hands out 4096
            // bytes and Advance(120) shows the observer only the first 120.
            observation.Written(_memory.Span[..bytes]);
            _memory = default;
            writer.Advance(bytes);
        }

        public override ValueTask<FlushResult> FlushAsync(CancellationToken cancellationToken = default) =>
            observation.Flushed(writer.FlushAsync(cancellationToken));

        public override void CancelPendingFlush() => writer.CancelPendingFlush();

        public override void Complete(Exception? exception = null) => writer.Complete(exception);

        public override bool CanGetUnflushedBytes => writer.CanGetUnflushedBytes;

        public override long UnflushedBytes => writer.UnflushedBytes;
    }

    // Preserve the JSON writer's own accounting and buffer ownership.
    private sealed class ObservingCountingWriter : CountingWriter
    {
        private readonly CountingWriter _writer;
        private readonly StreamedResultObservation _observation;
        private Memory<byte> _memory;

        public ObservingCountingWriter(CountingWriter writer, StreamedResultObservation observation)
        {
            _writer = writer;
            _observation = observation;
            // Starts from the inner writer's count, so bytes written before wrapping stay
            // included.
            WrittenCount = writer.WrittenCount;
        }

        public override bool RetainsOutput => _writer.RetainsOutput;

        public override Memory<byte> GetMemory(int sizeHint = 0) => _memory = _writer.GetMemory(sizeHint);

        public override Span<byte> GetSpan(int sizeHint = 0) => GetMemory(sizeHint).Span;

        public override void Advance(int bytes)
        {
            _observation.Written(_memory.Span[..bytes]);
            _memory = default;
            _writer.Advance(bytes);
            // Keep the inherited counter authoritative.
            WrittenCount += bytes;
        }

        /// <summary>
        /// Flushes are recorded the same way as in the plain wrapper, so a stopped reader also
        /// fails the result here.
        /// </summary>
        public override ValueTask<FlushResult> FlushAsync(CancellationToken cancellationToken = default) =>
            _observation.Flushed(_writer.FlushAsync(cancellationToken));

        public override void CancelPendingFlush() => _writer.CancelPendingFlush();

        public override void Complete(Exception? exception = null) => _writer.Complete(exception);

        public override bool CanGetUnflushedBytes => _writer.CanGetUnflushedBytes;

        public override long UnflushedBytes => _writer.UnflushedBytes;
    }
}
