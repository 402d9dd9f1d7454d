using System.IO;
using System.IO.Pipelines;
using System.Threading;
using System.Threading.Tasks;
using Valteren.Serialization.Json;

namespace Valteren.JsonRpc.WebSockets;

/// <summary>
/// A socket's send lock and its cap on unsent bytes. One send runs on the socket at a time; a flush that finds a send
/// still under way leaves its bytes buffered and returns at once, so a reply goes on being written while the reader
/// is slow. Once a writer holds more than <paramref name="maxUnsentBytes"/> unsent, writing to it throws: the reply is
/// cut off there and the connection is ended.
/// </summary>
internal sealed class SocketSendLock(long maxUnsentBytes)
{
    private readonly SemaphoreSlim _gate = new(1, 1);

    public void EnsureWithinUnsentLimit(CountingStreamPipeWriter writer)
    {
        long unsent = writer.UnsentBytes;
        if (unsent > maxUnsentBytes)
            throw new IOException($"{unsent} bytes are unsent on the socket, over the limit of {maxUnsentBytes}: the reader is not reading");
    }

    public ValueTask<FlushResult> FlushAsync(CountingStreamPipeWriter writer, CancellationToken cancellationToken)
    {
        if (!_gate.Wait(0)) return new(new FlushResult(false, false));

        ValueTask<FlushResult> flush;
        try
        {
            flush = writer.FlushAsync(cancellationToken);
        }
        catch
        {
            _gate.Release();
            throw;
        }

        if (flush.IsCompleted)
        {
            _gate.Release();
            return flush;
        }

        _ = ReleaseWhenSentAsync(flush);
        return new(new FlushResult(false, false));
    }

    /// <summary>Waits for the socket, then sends the rest and completes the writer (which ends a message stream).</summary>
    public async ValueTask CompleteAsync(CountingStreamPipeWriter writer, CancellationToken cancellationToken)
    {
        await _gate.WaitAsync(cancellationToken);
        try
        {
            await writer.CompleteAsync();
        }
        finally
        {
            _gate.Release();
        }
    }

    private async Task ReleaseWhenSentAsync(ValueTask<FlushResult> flush)
    {
        try
        {
            await flush;
        }
        catch
        {
            // The writer keeps the failure: its next flush or its completion throws it.
        }
        finally
        {
            _gate.Release();
        }
    }
}
