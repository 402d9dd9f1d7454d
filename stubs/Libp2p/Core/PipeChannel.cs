// Stand-in for libp2p core's channel: one end of an in-process byte stream between two peers, made of two pipes.
using System.Buffers;
using System.IO.Pipelines;
using System.Runtime.CompilerServices;
using Valteren.Libp2p.Core.Exceptions;

namespace Valteren.Libp2p.Core;

public sealed class PipeChannel : IChannel
{
    private readonly PipeReader _reader;
    private readonly PipeWriter _writer;
    private readonly CancellationTokenSource _closed = new();
    private readonly TaskCompletionSource _closedTask = new(TaskCreationOptions.RunContinuationsAsynchronously);
    private readonly Lock _gate = new();
    private PipeChannel _other = null!;
    private bool _reading, _readClosed, _readerCompleted;
    private int _writeClosed;

    private PipeChannel(PipeReader reader, PipeWriter writer)
    {
        _reader = reader;
        _writer = writer;
    }

    /// <summary>Two connected ends: what one writes, the other reads.</summary>
    public static (PipeChannel, PipeChannel) CreatePair()
    {
        Pipe there = new(), back = new();
        PipeChannel a = new(back.Reader, there.Writer), b = new(there.Reader, back.Writer);
        a._other = b;
        b._other = a;
        return (a, b);
    }

    public CancellationToken CancellationToken => _closed.Token;

    public async ValueTask<ReadResult> ReadAsync(int length, ReadBlockingMode blockingMode = ReadBlockingMode.WaitAll, CancellationToken token = default)
    {
        lock (_gate)
        {
            if (_readClosed) return Ended();
            _reading = true;
        }

        try
        {
            byte[] data = new byte[length];
            int filled = 0;
            while (filled < length)
            {
                System.IO.Pipelines.ReadResult read = await _reader.ReadAsync(token);
                if (_readClosed)
                {
                    _reader.AdvanceTo(read.Buffer.Start);
                    return new ReadResult(IOResult.Ended, default);
                }

                ReadOnlySequence<byte> buffer = read.Buffer;
                int take = (int)Math.Min(length - filled, buffer.Length);
                buffer.Slice(0, take).CopyTo(data.AsSpan(filled));
                filled += take;
                _reader.AdvanceTo(buffer.GetPosition(take));

                if (blockingMode == ReadBlockingMode.WaitAny && filled > 0) break;
                // The writer ended before the requested bytes came: what was read is dropped.
                if (filled < length && read.IsCompleted) return new ReadResult(IOResult.Ended, default);
            }

            return new ReadResult(IOResult.Ok, new ReadOnlySequence<byte>(data, 0, filled));
        }
        finally
        {
            lock (_gate)
            {
                _reading = false;
                if (_readClosed) CompleteReader();
            }
        }

        ReadResult Ended()
        {
            CompleteReader();
            return new ReadResult(IOResult.Ended, default);
        }
    }

    public async Task<ulong> ReadVarintUlongAsync(CancellationToken token = default)
    {
        ulong value = 0;
        for (int shift = 0; shift < 64; shift += 7)
        {
            ReadResult read = await ReadAsync(1, ReadBlockingMode.WaitAll, token);
            if (read.Result != IOResult.Ok) throw new ChannelClosedException();

            byte b = read.Data.FirstSpan[0];
            value |= (ulong)(b & 0x7f) << shift;
            if (b < 0x80) return value;
        }

        throw new InvalidDataException("A varint is longer than ten bytes.");
    }

    public async ValueTask<IOResult> WriteAsync(ReadOnlySequence<byte> bytes, CancellationToken token = default)
    {
        if (Volatile.Read(ref _writeClosed) != 0) return IOResult.Ended;

        foreach (ReadOnlyMemory<byte> segment in bytes)
        {
            _writer.Write(segment.Span);
        }

        FlushResult flush = await _writer.FlushAsync(token);
        return flush.IsCompleted ? IOResult.Ended : IOResult.Ok;
    }

    public async ValueTask<IOResult> WriteEofAsync(CancellationToken token = default)
    {
        if (Interlocked.Exchange(ref _writeClosed, 1) == 0)
        {
            await _writer.CompleteAsync();
        }

        return IOResult.Ok;
    }

    public ValueTask CloseReadAsync()
    {
        lock (_gate)
        {
            _readClosed = true;
            // A read in progress ends itself and then completes the reader.
            if (_reading) _reader.CancelPendingRead();
            else CompleteReader();
        }

        return ValueTask.CompletedTask;
    }

    public async ValueTask CloseAsync()
    {
        await WriteEofAsync();
        await CloseReadAsync();
        if (_closedTask.TrySetResult())
        {
            _closed.Cancel();
        }
    }

    public async ValueTask AbortAsync()
    {
        await CloseAsync();
        await _other.CloseAsync();
    }

    public TaskAwaiter GetAwaiter() => _closedTask.Task.GetAwaiter();

    private void CompleteReader()
    {
        if (_readerCompleted) return;
        _readerCompleted = true;
        _reader.Complete();
    }
}
