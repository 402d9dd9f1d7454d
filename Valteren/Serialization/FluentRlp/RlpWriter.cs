/*
 * Encodes RLP in three modes that share the same write methods. A length writer runs the writes
 * only to count bytes, and bytes it must place go to a per-thread scratch array. A content writer
 * fills a caller's fixed span; for each WriteSequence it runs the action once on a length writer
 * to learn the prefix, then again to write it. A buffering writer grows a pooled array in a single
 * pass, leaves a one-byte placeholder for each sequence over 55 bytes, and splices the real
 * prefixes in during CopyBufferedTo. Its arrays return to the per-thread cache only through
 * ReturnBuffers.
 */
using System.Buffers.Binary;
using System.Diagnostics.CodeAnalysis;
using System.Numerics;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Valteren.Serialization.FluentRlp;

public ref partial struct RlpWriter
{
    /// <summary>
    /// Starting size of the pooled byte and sequence arrays, and the smallest scratch array
    /// allocated.
    /// </summary>
    private const int MinBufferLength = 256;
    /// <summary>
    /// WriteSequence and StartSequence probe the execution stack once every 32 nesting levels
    /// rather than at every level.
    /// </summary>
    private const int StackCheckInterval = 32;
    /// <summary>
    /// Arrays over 1 MiB, or over 262,144 ints for sequences, are neither cached nor kept as
    /// scratch.
    /// </summary>
    private const int MaxCachedBufferLength = 1024 * 1024;

    // One retained pair per thread covers nested multi-pass writers; oversized pairs are not kept warm.
    [ThreadStatic]
    private static Buffers? CachedBuffers;
    /// <summary>
    /// Holds bytes that length writers place but never read back, so its contents do not matter.
    /// </summary>
    [ThreadStatic]
    private static byte[]? ScratchBytes;

    /// <summary>
    /// The caller's span, the current pooled array, or empty for a length writer; Grow swaps it for
    /// a larger array.
    /// </summary>
    private Span<byte> _destination;
    private readonly bool _isContent;
    /// <summary>
    /// Bytes written so far, not counting the extra bytes of long prefixes still pending in
    /// _sequences.
    /// </summary>
    private int _length;
    private Buffers? _buffers;
    /// <summary>
    /// Set only for buffering writers. When it is null, a content writer throws on running out of
    /// room and measures sequences in two passes.
    /// </summary>
    private byte[]? _buffer;
    /// <summary>
    /// Two ints per buffered sequence, in start order: the placeholder index and the payload
    /// length, or -1 when the prefix was already written in place.
    /// </summary>
    private int[]? _sequences;
    private int _sequenceCount;
    /// <summary>
    /// Extra bytes the pending long prefixes will add when CopyBufferedTo replaces each one-byte
    /// placeholder.
    /// </summary>
    private int _longPrefixBytes;
    /// <summary>
    /// Current nesting depth; each open sequence raises it by one and must lower it again before
    /// its caller returns.
    /// </summary>
    private int _openSequences;

    private sealed class Buffers
    {
        public byte[] Bytes = new byte[MinBufferLength];
        public int[] Sequences = new int[MinBufferLength];
    }

    private RlpWriter(Span<byte> destination, bool isContent)
    {
        _destination = destination;
        _isContent = isContent;
    }

    /// <summary>
    /// In buffering mode this already counts the long prefixes that CopyBufferedTo will splice in,
    /// so it is the final encoded size.
    /// </summary>
    public readonly int Length => checked(_length + _longPrefixBytes);
    internal readonly bool HasOpenSequences => _openSequences != 0;

    public static RlpWriter LengthWriter() => new(default, false);

    public static RlpWriter ContentWriter(Span<byte> destination) => new(destination, true);

    internal static RlpWriter BufferingWriter()
    {
        // Taking the cached pair clears the slot, so another buffering writer started on this
        // thread before ReturnBuffers gets fresh arrays instead of sharing them.
        Buffers buffers = CachedBuffers ?? new Buffers();
        CachedBuffers = null;
        return new RlpWriter(buffers.Bytes, true) { _buffers = buffers, _buffer = buffers.Bytes, _sequences = buffers.Sequences };
    }

    internal readonly void CopyBufferedTo(Span<byte> output)
    {
        if (_openSequences != 0) throw new InvalidOperationException("RLP write action did not end all sequences");

        ReadOnlySpan<byte> encoded = _destination[.._length];
        ReadOnlySpan<int> sequences = _sequences.AsSpan(0, _sequenceCount * 2);
        int source = 0;
        int written = 0;
        // Slots are in start order, and an inner sequence starts after its outer one, so
        // placeholder indexes rise and one forward pass works. For a 100-byte payload with its
        // placeholder at p, bytes before p are copied, 0xF8 0x64 is written, and copying resumes
        // at p + 1.
        for (int i = 0; i < sequences.Length; i += 2)
        {
            int destinationIndex = sequences[i];
            if (destinationIndex < 0) continue;

            int length = destinationIndex - source;
            encoded.Slice(source, length).CopyTo(output[written..]);
            written += length;
            written += WriteLongPrefix(output[written..], 0xC0, sequences[i + 1]);
            source = destinationIndex + 1;
        }
        encoded[source..].CopyTo(output[written..]);
        // The output must be exactly Length bytes long.
        if (written + encoded.Length - source != output.Length)
            throw new InvalidOperationException("RLP output has a wrong length");
    }

    internal readonly void ReturnBuffers()
    {
        // Grown arrays go back into the same Buffers object. If either array passed the cap, the
        // pair is dropped and the next BufferingWriter allocates anew.
        if (_buffer!.Length > MaxCachedBufferLength || _sequences!.Length > MaxCachedBufferLength / sizeof(int))
            return;

        Buffers buffers = _buffers!;
        buffers.Bytes = _buffer!;
        buffers.Sequences = _sequences!;
        CachedBuffers = buffers;
    }

    public void Write<T>(T value) where T : unmanaged, IBinaryInteger<T>
    {
        // Signed types can be written only when zero or positive.
        ArgumentOutOfRangeException.ThrowIfNegative(value);

        // Types of up to eight bytes widen to ulong without loss because the value is
        // non-negative. Wider types are written big-endian and then trimmed.
        if (Unsafe.SizeOf<T>() <= sizeof(ulong))
        {
            WriteUInt64(ulong.CreateTruncating(value));
            return;
        }
        else
        {
            Span<byte> stackBytes = stackalloc byte[Unsafe.SizeOf<T>()];
            value.WriteBigEndian(stackBytes);
            WriteIntegerBytes(stackBytes);
        }
    }

    public void WriteIntegerBytes(scoped ReadOnlySpan<byte> bigEndian)
    {
        // Leading zero bytes are stripped. An all-zero or empty input finds no index and is
        // written as the empty string 0x80.
        int index = bigEndian.IndexOfAnyExcept((byte)0);
        Write(index < 0 ? [] : bigEndian[index..]);
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void WriteFixedLength<TContext>(TContext value, int length, RefRlpWriterAction<TContext> action)
    {
        // A one-byte string below 128 is written without a prefix, so its size would depend on its
        // value. Two bytes or more always get a prefix of fixed size.
        ArgumentOutOfRangeException.ThrowIfLessThan(length, 2);

        int encodedLength = RlpCodec.LengthOfString(length);
        // Even when only measuring, the action still runs, on a content writer over scratch bytes,
        // so the same byte-string check applies.
        if (!_isContent)
        {
            MeasureFixedLength(value, length, encodedLength, action);
            return;
        }

        int start = _length, longPrefixBytes = _longPrefixBytes, openSequences = _openSequences;
        action(ref this, value);
        // The action must write exactly one byte string: the declared size, no new pending long
        // prefix, and no sequence left open.
        if (_length - start != encodedLength || _longPrefixBytes != longPrefixBytes || _openSequences != openSequences)
            ThrowInvalidByteString();

        ValidateByteString(_destination.Slice(start, encodedLength), length);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void MeasureFixedLength<TContext>(TContext value, int length, int encodedLength, RefRlpWriterAction<TContext> action)
    {
        ContentWriter(Reserve(encodedLength)).WriteFixedLength(value, length, action);
        _length += encodedLength;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    private static void ValidateByteString(scoped ReadOnlySpan<byte> destination, int length)
    {
        int prefixBytes = destination.Length - length;
        // The header must match the declared length. For 32 bytes it expects 0xA0; for 300 bytes
        // there are three prefix bytes, and it expects 0xB9 0x01 0x2C.
        byte expected = length <= 55 ? (byte)(128 + length) : (byte)(183 + prefixBytes - 1);
        if (destination[0] != expected) ThrowInvalidByteString();
        for (int i = 1; i < prefixBytes; i++)
        {
            if (destination[i] != (byte)(length >> (8 * (prefixBytes - i - 1))))
                ThrowInvalidByteString();
        }
    }

    // Out-of-line cold throw keeps the inlined writer return small for the RyuJIT inline budget.
    [DoesNotReturn]
    private static void ThrowInvalidByteString() => throw new InvalidOperationException("RLP converter did not write the declared byte string");

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    private void WriteUInt64(ulong value)
    {
        // Zero is written as the empty string 0x80, and 1 to 127 are their own single byte.
        if (value < 128) Reserve(1)[0] = value == 0 ? (byte)128 : (byte)value;
        else
        {
            WriteMultiByteUInt64(value);
            return;
        }
        _length++;
    }

    private void WriteMultiByteUInt64(ulong value)
    {
        // Counts the significant bytes. For example, 1024 has 53 leading zero bits, so the count
        // is 8 - 6 = 2, and the value is written as 0x82 0x04 0x00.
        int length = sizeof(ulong) - BitOperations.LeadingZeroCount(value) / 8;
        Span<byte> destination = Reserve(length + 1);
        destination[0] = (byte)(128 + length);
        WriteBigEndian(destination[1..], value);
        _length += length + 1;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void Write(scoped ReadOnlySpan<byte> value)
    {
        // A single byte below 128 is its own encoding. Up to 55 bytes, including an empty span
        // written as 0x80, take a one-byte 0x80 + length prefix.
        if (value.Length == 1 && value[0] < 128)
        {
            Reserve(1)[0] = value[0];
            _length++;
            return;
        }
        else if (value.Length <= 55)
        {
            Span<byte> destination = Reserve(1 + value.Length);
            destination[0] = (byte)(128 + value.Length);
            value.CopyTo(destination[1..]);
        }
        else
        {
            WriteLongString(value);
            return;
        }
        _length += 1 + value.Length;
    }

    public void WriteEncoded(scoped ReadOnlySpan<byte> encoded)
    {
        // Bytes are copied and counted as given; they are not checked as RLP.
        encoded.CopyTo(Reserve(encoded.Length));
        _length += encoded.Length;
    }

    internal Span<byte> ReserveEncoded(int count)
    {
        // The caller must fill all count bytes before the next write, because a later Grow moves
        // the data to a new array and leaves this span behind.
        Span<byte> destination = Reserve(count);
        _length += count;
        return destination;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void WriteLongString(scoped ReadOnlySpan<byte> value)
    {
        // Measuring only adds 1 + LengthOfLength + length, with an overflow check; no bytes are
        // copied.
        if (!_isContent)
        {
            int encodedLength = 1 + LengthOfLength(value.Length) + value.Length;
            if ((uint)encodedLength > int.MaxValue - _length) ThrowLengthOverflow();
            _length += encodedLength;
            return;
        }
        // Lengths 56 to 255 take the two-byte prefix 0xB8, length. Longer strings use
        // WriteLongPrefix, so 300 bytes gets 0xB9 0x01 0x2C.
        if (value.Length <= byte.MaxValue)
        {
            Span<byte> short1 = Reserve(2 + value.Length);
            short1[0] = 0xB8;
            short1[1] = (byte)value.Length;
            value.CopyTo(short1[2..]);
            _length += 2 + value.Length;
            return;
        }
        int prefixLength = 1 + LengthOfLength(value.Length);
        Span<byte> destination = Reserve(prefixLength + value.Length);
        WriteLongPrefix(destination, 0x80, value.Length);
        value.CopyTo(destination[prefixLength..]);
        _length += prefixLength + value.Length;
    }

    public void WriteSequence(RefRlpWriterAction action) => WriteSequence(action, static (ref writer, action) => action(ref writer));

    public void WriteSequence<TContext>(TContext ctx, RefRlpWriterAction<TContext> action)
    {
        int depth = ++_openSequences;
        // EnsureSufficientExecutionStack throws InsufficientExecutionStackException instead of
        // letting deep nesting overflow the stack.
        if ((uint)depth % StackCheckInterval == 0) RuntimeHelpers.EnsureSufficientExecutionStack();

        // The payload is measured by running the action, then the prefix size is added: 1 byte up
        // to 55, and 1 + LengthOfLength above that.
        if (!_isContent)
        {
            int start = _length;
            action(ref this, ctx);
            int payloadLength = _length - start;
            int prefixLength = payloadLength > 55 ? 1 + LengthOfLength(payloadLength) : 1;
            if (prefixLength > int.MaxValue - _length) ThrowLengthOverflow();
            _length += prefixLength;
        }
        else if (_buffer is null) WriteMeasuredSequence(ctx, action);
        else WriteBufferedSequence(ctx, action);

        // The action must close every StartSequence it opened, or the depth differs and this
        // throws.
        if (_openSequences != depth) throw new InvalidOperationException("RLP write action did not end all sequences");
        _openSequences = depth - 1;
    }

    private void WriteBufferedSequence<TContext>(TContext ctx, RefRlpWriterAction<TContext> action)
    {
        // The slot is claimed before the action runs, so nested sequences take later slots and
        // their placeholders lie later in the buffer.
        int metadata = _sequenceCount * 2;
        if (metadata == _sequences!.Length) GrowSequences();
        _sequenceCount++;

        Reserve(1);
        int prefix = _length++;
        int longPrefixBytes = _longPrefixBytes;
        action(ref this, ctx);
        // Nested long prefixes still pending count toward this payload. An inner 100-byte payload
        // adds one pending byte, so an outer sequence holding only it sees 101 buffered bytes plus
        // 1, a payload of 102.
        int payloadLength = checked(_length - prefix - 1 + (_longPrefixBytes - longPrefixBytes));
        // Short payloads are finished in place, and -1 tells CopyBufferedTo to skip the slot.
        if (payloadLength <= 55)
        {
            _destination[prefix] = (byte)(0xC0 + payloadLength);
            _sequences[metadata] = -1;
            return;
        }
        // Only the length-of-length bytes are extra, because the placeholder becomes the first
        // prefix byte.
        _longPrefixBytes = checked(_longPrefixBytes + LengthOfLength(payloadLength));
        _sequences[metadata] = prefix;
        _sequences[metadata + 1] = payloadLength;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public RlpSequence StartSequence(int payloadLength)
    {
        int depth = ++_openSequences;
        if ((uint)depth % StackCheckInterval == 0) RuntimeHelpers.EnsureSufficientExecutionStack();
        // The cast turns negative lengths into huge values, so they reach WriteLongSequencePrefix,
        // which rejects them.
        if ((uint)payloadLength <= 55u)
        {
            Reserve(1)[0] = (byte)(0xC0 + payloadLength);
            _length++;
        }
        else if ((uint)payloadLength <= byte.MaxValue)
        {
            Span<byte> destination = Reserve(2);
            destination[0] = 0xF8;
            destination[1] = (byte)payloadLength;
            _length += 2;
        }
        else
        {
            WriteLongSequencePrefix(payloadLength);
        }
        // End is based on Length, which includes pending long prefixes, so EndSequence also works
        // in buffering mode.
        return new RlpSequence(checked(Length + payloadLength), depth);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void WriteLongSequencePrefix(int payloadLength)
    {
        ArgumentOutOfRangeException.ThrowIfNegative(payloadLength);
        int prefixLength = 1 + LengthOfLength(payloadLength);
        WriteLongPrefix(Reserve(prefixLength), 0xC0, payloadLength);
        _length += prefixLength;
    }

    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    public void EndSequence(RlpSequence sequence)
    {
        // The payload must end exactly at End, with every nested sequence closed.
        if (Length != sequence.End || _openSequences != sequence.Depth) ThrowUnbalancedSequence();
        _openSequences = sequence.Depth - 1;
    }

    // Out-of-line cold throw keeps the inlined writer return small for the RyuJIT inline budget.
    [DoesNotReturn]
    private static void ThrowUnbalancedSequence() => throw new InvalidOperationException("RLP payload has another length than the sequence declares, or a nested sequence did not end");

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void WriteMeasuredSequence<TContext>(TContext ctx, RefRlpWriterAction<TContext> action)
    {
        // The action runs twice, first to measure and then to write, so it must write the same
        // length both times, and its side effects happen twice. Nested sequences are measured
        // again at each level.
        RlpWriter lengthWriter = LengthWriter();
        action(ref lengthWriter, ctx);
        int payloadLength = lengthWriter._length;
        if (payloadLength > 55)
        {
            int prefixLength = WriteLongPrefix(Reserve(1 + LengthOfLength(payloadLength)), 0xC0, payloadLength);
            _length += prefixLength;
        }
        else
        {
            Reserve(1)[0] = (byte)(0xC0 + payloadLength);
            _length++;
        }

        int start = _length;
        action(ref this, ctx);
        if (_length - start != payloadLength)
            throw new InvalidOperationException("RLP write action wrote a different payload than it measured");
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private ref byte ReserveSlow(int count)
    {
        // Length mode only needs somewhere to put bytes, so it checks for overflow and returns
        // scratch.
        if (!_isContent)
        {
            if ((uint)count > int.MaxValue - _length) ThrowLengthOverflow();
            return ref LengthScratch(count);
        }
        Grow(count);
        return ref MemoryMarshal.GetReference(_destination.Slice(_length, count));
    }

    // Out-of-line cold throw keeps the inlined write path small.
    [DoesNotReturn]
    private static void ThrowLengthOverflow() => throw new OverflowException("RLP length is larger than int.MaxValue");

    private static ref byte LengthScratch(int count)
    {
        byte[]? scratch = ScratchBytes;
        if (scratch is null || scratch.Length < count)
        {
            // Multi-pass writers need retained scratch, but rare huge measurements must not become TLS.
            scratch = GC.AllocateUninitializedArray<byte>(Math.Max(count, MinBufferLength));
            if (scratch.Length <= MaxCachedBufferLength) ScratchBytes = scratch;
        }
        return ref MemoryMarshal.GetArrayDataReference(scratch);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void Grow(int count)
    {
        // A content writer over a caller's span cannot grow, so running out of room throws.
        if (_buffer is null) throw new ArgumentException("RLP destination is too short");
        // Doubles the array or fits the request, whichever is larger; only the first _length bytes
        // are kept.
        byte[] grown = GC.AllocateUninitializedArray<byte>(Math.Max(_buffer.Length * 2, _length + count));
        _buffer.AsSpan(0, _length).CopyTo(grown);
        _buffer = grown;
        _destination = grown;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void GrowSequences()
    {
        int[] sequences = _sequences!;
        // Doubling keeps the length even, so each sequence's two ints always fit together.
        int[] grown = new int[sequences.Length * 2];
        sequences.AsSpan().CopyTo(grown);
        _sequences = grown;
    }

    /// <summary>
    /// Bytes needed to hold a length: 100 has 25 leading zero bits, giving 4 - 3 = 1; 300 gives 2;
    /// and 0 gives 0.
    /// </summary>
    private static int LengthOfLength(int length)
        => sizeof(uint) - BitOperations.LeadingZeroCount((uint)length) / 8;

    private static int WriteLongPrefix(Span<byte> destination, byte shortPrefix, int payloadLength)
    {
        int lengthOfLength = LengthOfLength(payloadLength);
        // The first byte is shortPrefix + 55 + lengthOfLength: 0xF8 for a 100-byte sequence
        // payload, 0xB9 for a 300-byte string. The method returns the number of bytes written.
        destination[0] = (byte)(shortPrefix + 55 + lengthOfLength);
        WriteBigEndian(destination.Slice(1, lengthOfLength), (uint)payloadLength);
        return 1 + lengthOfLength;
    }

    private static void WriteBigEndian(Span<byte> destination, ulong value)
    {
        // Fills from the last byte backward, so the span length decides how many low bytes of the
        // value are written, in big-endian order.
        for (int i = destination.Length - 1; i >= 0; i--)
        {
            destination[i] = unchecked((byte)value);
            value >>= 8;
        }
    }
}

/// <summary>
/// Returned by StartSequence for EndSequence: End is the Length the payload must reach, and Depth
/// is the nesting level it opened.
/// </summary>
public readonly struct RlpSequence
{
    internal RlpSequence(int end, int depth)
    {
        End = end;
        Depth = depth;
    }
    internal int End { get; }
    internal int Depth { get; }
}
