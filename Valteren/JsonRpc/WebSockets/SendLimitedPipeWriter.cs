/*
 * Wraps a counting pipe writer so every buffer request and advance first passes the send lock's
 * unsent-byte check, and flushes go through the lock rather than straight to the writer.
 * WrittenCount is copied from the inner writer after advances and flushes to keep both counts
 * equal.
 */
using System;
using System.IO.Pipelines;
using System.Threading;
using System.Threading.Tasks;
using Valteren.Serialization.Json;

namespace Valteren.JsonRpc.WebSockets;

internal sealed class SendLimitedPipeWriter(SocketSendLock sendLock, CountingStreamPipeWriter writer) : CountingWriter
{
    internal CountingStreamPipeWriter Inner => writer;

    /// <summary>
    /// Realigns WrittenCount with the inner writer's count, which changes unseen by this wrapper
    /// when Inner is written to directly.
    /// </summary>
    internal void Sync() => WrittenCount = writer.WrittenCount;

    public override void Advance(int bytes)
    {
        sendLock.EnsureWithinUnsentLimit(writer);
        writer.Advance(bytes);
        WrittenCount = writer.WrittenCount;
        // Checked again after advancing, since the advance itself can push unsent bytes past the
        // limit.
        sendLock.EnsureWithinUnsentLimit(writer);
    }

    public override Memory<byte> GetMemory(int sizeHint = 0)
    {
        sendLock.EnsureWithinUnsentLimit(writer);
        return writer.GetMemory(sizeHint);
    }

    public override Span<byte> GetSpan(int sizeHint = 0)
    {
        sendLock.EnsureWithinUnsentLimit(writer);
        return writer.GetSpan(sizeHint);
    }

    public override async ValueTask<FlushResult> FlushAsync(CancellationToken cancellationToken = default)
    {
        FlushResult result = await sendLock.FlushAsync(writer, cancellationToken);
        WrittenCount = writer.WrittenCount;
        return result;
    }

    public override bool CanGetUnflushedBytes => true;

    public override long UnflushedBytes => writer.UnflushedBytes;

    public override void CancelPendingFlush() => writer.CancelPendingFlush();

    public override void Complete(Exception? exception = null) => writer.Complete(exception);
}
