using System;
using System.Buffers;
using System.IO;
using System.IO.Pipelines;
using System.Threading;
using System.Threading.Tasks;

namespace Valteren.Serialization.Json;

/// <summary>
/// A counting <see cref="PipeWriter"/> over a <see cref="Stream"/>. A flush hands the buffered bytes to the stream and
/// writing goes on into a second buffer, so a writer need not wait for the stream; the bytes the stream has not yet
/// taken are <see cref="UnsentBytes"/>. Completing without an error flushes the rest and, unless
/// <paramref name="leaveOpen"/>, disposes the stream.
/// </summary>
public sealed class CountingStreamPipeWriter(Stream stream, bool leaveOpen = false) : CountingWriter
{
    private ArrayBufferWriter<byte> _buffer = new();
    private ArrayBufferWriter<byte> _sending = new();
    private Task _send = Task.CompletedTask;
    private long _sendingBytes;
    private bool _flushCanceled;
    private bool _completed;

    /// <summary>Bytes written but not yet taken by the stream: those buffered and those of the send under way.</summary>
    public long UnsentBytes => _buffer.WrittenCount + Volatile.Read(ref _sendingBytes);

    public override bool CanGetUnflushedBytes => true;

    public override long UnflushedBytes => _buffer.WrittenCount;

    public override Memory<byte> GetMemory(int sizeHint = 0)
    {
        ObjectDisposedException.ThrowIf(_completed, this);
        return _buffer.GetMemory(sizeHint);
    }

    public override Span<byte> GetSpan(int sizeHint = 0) => GetMemory(sizeHint).Span;

    public override void Advance(int bytes)
    {
        _buffer.Advance(bytes);
        WrittenCount += bytes;
    }

    /// <summary>Sends what is buffered, after the send under way; a failed send is rethrown by every later flush.</summary>
    public override ValueTask<FlushResult> FlushAsync(CancellationToken cancellationToken = default)
    {
        if (!_send.IsCompleted) return FlushAfterSendAsync(cancellationToken);
        _send.GetAwaiter().GetResult();
        if (_buffer.WrittenCount == 0) return new(Result());

        (_buffer, _sending) = (_sending, _buffer);
        Volatile.Write(ref _sendingBytes, _sending.WrittenCount);
        _send = SendAsync(_sending, cancellationToken);
        return _send.IsCompletedSuccessfully ? new(Result()) : AwaitSendAsync();
    }

    public override void CancelPendingFlush() => _flushCanceled = true;

    public override void Complete(Exception? exception = null) => CompleteAsync(exception).AsTask().GetAwaiter().GetResult();

    /// <summary>After an error nothing more is sent and the stream is left to its owner, who is ending the connection.</summary>
    public override async ValueTask CompleteAsync(Exception? exception = null)
    {
        if (_completed) return;
        _completed = true;
        if (exception is not null)
        {
            _buffer.ResetWrittenCount();
            return;
        }

        await FlushAsync();
        if (!leaveOpen) await stream.DisposeAsync();
    }

    private async ValueTask<FlushResult> FlushAfterSendAsync(CancellationToken cancellationToken)
    {
        await _send.WaitAsync(cancellationToken);
        return await FlushAsync(cancellationToken);
    }

    private async ValueTask<FlushResult> AwaitSendAsync()
    {
        await _send;
        return Result();
    }

    private async Task SendAsync(ArrayBufferWriter<byte> buffer, CancellationToken cancellationToken)
    {
        await stream.WriteAsync(buffer.WrittenMemory, cancellationToken);
        await stream.FlushAsync(cancellationToken);
        buffer.ResetWrittenCount();
        Volatile.Write(ref _sendingBytes, 0);
    }

    private FlushResult Result()
    {
        bool canceled = _flushCanceled;
        _flushCanceled = false;
        return new FlushResult(canceled, _completed);
    }
}
