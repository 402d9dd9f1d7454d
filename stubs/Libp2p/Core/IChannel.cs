// Stand-in for libp2p core's IChannel, ReadResult, ReadBlockingMode and IOResult: one end of a byte stream to a peer.
using System.Buffers;
using System.Runtime.CompilerServices;

namespace Valteren.Libp2p.Core;

public enum IOResult
{
    Ok,
    Ended,
}

public enum ReadBlockingMode
{
    /// <summary>Wait until all requested bytes are there.</summary>
    WaitAll,
    /// <summary>Return as soon as any byte is there.</summary>
    WaitAny,
}

public readonly record struct ReadResult(IOResult Result, ReadOnlySequence<byte> Data);

public interface IChannel
{
    /// <summary>Reads <paramref name="length"/> bytes (WaitAll) or up to that many (WaitAny); Ended once the stream ends.</summary>
    ValueTask<ReadResult> ReadAsync(int length, ReadBlockingMode blockingMode = ReadBlockingMode.WaitAll, CancellationToken token = default);

    /// <summary>Reads an unsigned LEB128 varint; throws <see cref="Exceptions.ChannelClosedException"/> if the stream ends first.</summary>
    Task<ulong> ReadVarintUlongAsync(CancellationToken token = default);

    ValueTask<IOResult> WriteAsync(ReadOnlySequence<byte> bytes, CancellationToken token = default);

    /// <summary>Ends this side's writing; the peer reads the rest and then the end.</summary>
    ValueTask<IOResult> WriteEofAsync(CancellationToken token = default);

    /// <summary>Ends writing and reading on this side.</summary>
    ValueTask CloseAsync();

    /// <summary>Closes both sides at once.</summary>
    ValueTask AbortAsync();

    ValueTask CloseReadAsync();

    /// <summary>Awaiting a channel waits until it is closed.</summary>
    TaskAwaiter GetAwaiter();

    /// <summary>Cancelled when this side is closed.</summary>
    CancellationToken CancellationToken { get; }
}
