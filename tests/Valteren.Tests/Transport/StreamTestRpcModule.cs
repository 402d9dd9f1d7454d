/*
 * Serves a test RPC method whose result is streamed: stream_items returns a CountingResult that
 * writes a JSON array of count strings of 1 KiB each, under a token source that cancels after
 * timeoutMs. The module's one RecordingObserver is attached to every result it creates, so tests
 * can read how many bytes were written and whether the stream reported finishing.
 */
using System.IO.Pipelines;
using System.Text.Json;
using Valteren.JsonRpc;
using Valteren.JsonRpc.Modules;
using Valteren.Logging;

namespace Valteren.Tests.Transport;

[RpcModule("Stream")]
public interface IStreamTestRpcModule : IRpcModule
{
    ResultWrapper<CountingResult> stream_items(int count, int delayMs = 0, int timeoutMs = 30_000);
}

/// <summary>Streams <c>count</c> strings of 1 KiB, with the delay and timeout the caller gives.</summary>
public sealed class StreamTestRpcModule : IStreamTestRpcModule
{
    public RecordingObserver Observer { get; } = new();

    public ResultWrapper<CountingResult> stream_items(int count, int delayMs = 0, int timeoutMs = 30_000) =>
        ResultWrapper<CountingResult>.Success(new CountingResult(count, delayMs, new CancellationTokenSource(timeoutMs)) { Observer = Observer });
}

public sealed class CountingResult(int count, int delayMs, CancellationTokenSource timeout)
    : JsonStreamingResultBase(timeout, new ConsoleLogManager(LogLevel.Off).GetClassLogger<CountingResult>())
{
    public static readonly string Item = new('x', 1024);

    protected override void EmitContent(Utf8JsonWriter writer, PipeWriter pipeWriter, CancellationToken cancellationToken)
    {
        writer.WriteStartArray();
        for (int i = 0; i < count; i++)
        {
            // Checked before each item, so a timeout stops the array between items rather than
            // mid-string.
            cancellationToken.ThrowIfCancellationRequested();
            writer.WriteStringValue(Item);
            if (delayMs > 0) Thread.Sleep(delayMs);
            // Flushes after every 16th item (i = 15, 31, …); for count 300 that is 18 flushes, and
            // the last 12 items are still in the writer when the loop ends.
            if (i % 16 != 15) continue;
            // The Utf8JsonWriter must hand its buffered bytes to the pipe before the pipe flush
            // can send them.
            writer.Flush();
            pipeWriter.FlushAsync(cancellationToken).AsTask().GetAwaiter().GetResult();
        }

        writer.WriteEndArray();
    }
}

public sealed class RecordingObserver : IStreamedResultObserver
{
    /// <summary>
    /// Continuations run asynchronously so a test awaiting Completed does not resume on the thread
    /// that is writing the stream.
    /// </summary>
    private readonly TaskCompletionSource<bool> _completed = new(TaskCreationOptions.RunContinuationsAsynchronously);
    private long _bytes;

    public long Bytes => Interlocked.Read(ref _bytes);
    public Task<bool> Completed => _completed.Task;

    /// <summary>
    /// Interlocked because the stream writer adds while the test thread reads.
    /// </summary>
    public void OnWritten(ReadOnlySpan<byte> utf8Json) => Interlocked.Add(ref _bytes, utf8Json.Length);
    /// <summary>
    /// TrySetResult keeps only the first report.
    /// </summary>
    public void OnCompleted(bool complete) => _completed.TrySetResult(complete);
}
