/*
 * Converts an execution witness between the consensus-side Witness object and an SSZ container
 * made of three variable-size lists: state nodes, contract codes and headers, with headers capped
 * at 256. From copies the witness lists into SSZ element arrays, and ToWitness wraps them back,
 * copying only header references into a pooled list. Encoding writes a 12-byte table of three
 * offsets, then the three list bodies in field order. Decoding reads the offsets back and slices
 * each body between consecutive offsets. The hash-tree root comes from the three list roots, fed
 * into one merkleizer in that same order.
 */
using System.Buffers;
using System.Collections.Immutable;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using Valteren.Core.Collections;
using Valteren.Core.Crypto;
using Valteren.Core.Extensions;
using Valteren.Int256;
using Valteren.Serialization;
using Valteren.Serialization.Ssz;
using Valteren.Serialization.Ssz.Merkleization;
using static Valteren.Serialization.Ssz.SszBasicTypeConverters;

namespace Valteren.Stateless.Execution.IO;

#nullable enable

[SszContainer(false)]
public struct ExecutionWitness : ISszCodec<ExecutionWitness>
{
    /// <summary>
    /// One 4-byte offset for each of the three variable-size fields; no field is stored inline, so
    /// the fixed part is only this offset table.
    /// </summary>
    private const int FixedLength = 12;
    /// <summary>
    /// Maximum header count, checked by GetLength, Encode, Decode and Merkleize.
    /// </summary>
    private const ulong HeadersLimit = 256;

    [SszProgressiveList]
    public SszWitnessState[] State { get; set; }

    [SszProgressiveList]
    public SszWitnessCodes[] Codes { get; set; }

    [SszList(HeadersLimit)]
    public SszWitnessHeader[] Headers { get; set; }

/// <summary>
/// Exposes state nodes as their raw node byte arrays, reading through the wrapped array on each
/// access instead of copying it up front.
/// </summary>
private sealed class StateNodeList(SszWitnessState[] nodes) : IOwnedReadOnlyList<byte[]>
    {
        public int Count => nodes.Length;
        public byte[] this[int index] => nodes[index].Node.Bytes;
        /// <summary>
        /// Reinterprets the SszWitnessState array storage as byte[] references, so the span costs
        /// no allocation and no copy.
        /// </summary>
        public ReadOnlySpan<byte[]> AsSpan() => MemoryMarshal.CreateReadOnlySpan(in Unsafe.As<SszWitnessState, byte[]>(ref MemoryMarshal.GetArrayDataReference(nodes)), nodes.Length);
        public IEnumerator<byte[]> GetEnumerator()
        {
            foreach (SszWitnessState state in nodes) yield return state.Node.Bytes;
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
        /// <summary>
        /// Only a plain array is held and nothing is rented, so disposal has nothing to release.
        /// </summary>
        public void Dispose() { }
    }

    /// <summary>
    /// Serves codes two ways: as byte[] copies through the byte-list interface, and as (hash, code)
    /// pairs through the explicit tuple interface, which skips the ToArray copy.
    /// </summary>
    private sealed class CodeList(SszWitnessCodes[] codes) : IOwnedReadOnlyList<byte[]>, IReadOnlyList<(ValueHash256 CodeHash, ReadOnlyMemory<byte> Code)>
    {
        public int Count => codes.Length;
        /// <summary>
        /// Each access allocates a fresh array, so reading the same index repeatedly pays for a
        /// copy every time.
        /// </summary>
        public byte[] this[int index] => codes[index].Bytes.Code.ToArray();
        (ValueHash256 CodeHash, ReadOnlyMemory<byte> Code) IReadOnlyList<(ValueHash256 CodeHash, ReadOnlyMemory<byte> Code)>.this[int index] => (codes[index].Bytes.Hash, codes[index].Bytes.Code);
        /// <summary>
        /// Builds a new array of copies on every call, so the returned span never aliases the codes
        /// array.
        /// </summary>
        public ReadOnlySpan<byte[]> AsSpan()
        {
            byte[][] items = new byte[codes.Length][];
            for (int i = 0; i < items.Length; i++) items[i] = this[i];
            return items;
        }
        public IEnumerator<byte[]> GetEnumerator()
        {
            foreach (SszWitnessCodes code in codes) yield return code.Bytes.Code.ToArray();
        }
        IEnumerator<(ValueHash256 CodeHash, ReadOnlyMemory<byte> Code)> IEnumerable<(ValueHash256 CodeHash, ReadOnlyMemory<byte> Code)>.GetEnumerator()
        {
            foreach (SszWitnessCodes code in codes) yield return (code.Bytes.Hash, code.Bytes.Code);
        }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
        public void Dispose() { }
    }

    /// <summary>
    /// Element order is kept for all three lists. Keys from the witness is not carried over, so a
    /// round trip through ToWitness comes back with empty Keys.
    /// </summary>
    public static ExecutionWitness From(Consensus.Stateless.Witness witness)
    {
        SszWitnessCodes[] codes = new SszWitnessCodes[witness.Codes.Count];
        for (int i = 0; i < codes.Length; i++) codes[i] = new SszWitnessCodes { Bytes = new WitnessCode(witness.Codes[i].AsMemory()) };
        SszWitnessHeader[] headers = new SszWitnessHeader[witness.Headers.Count];
        for (int i = 0; i < headers.Length; i++) headers[i] = new SszWitnessHeader { Bytes = witness.Headers[i] };
        SszWitnessState[] state = new SszWitnessState[witness.State.Count];
        for (int i = 0; i < state.Length; i++) state[i] = new SszWitnessState { Node = new WitnessNode(witness.State[i]) };
        return new ExecutionWitness { Codes = codes, Headers = headers, State = state };
    }

    /// <summary>
    /// Headers are copied by reference into a pooled list sized to Headers.Length. Codes and State
    /// are wrapped rather than copied, so they keep using this container's arrays.
    /// </summary>
    public readonly Consensus.Stateless.Witness ToWitness()
    {
        ArrayPoolList<byte[]> headers = new(Headers.Length, Headers.Length);
        Span<byte[]> headerSpan = headers.AsSpan();
        for (int i = 0; i < Headers.Length; i++) headerSpan[i] = Headers[i].Bytes;
        return new Consensus.Stateless.Witness
        {
            Codes = new CodeList(Codes),
            Headers = headers,
            Keys = ArrayPoolList<byte[]>.Empty(),
            State = new StateNodeList(State),
        };
    }

    /// <summary>
    /// The total is 12 plus each list body, and each list body includes 4 bytes of offset per
    /// element; for example, two codes of 10 and 20 bytes add 8 + 30 = 38.
    /// </summary>
    public static int GetLength(ExecutionWitness container)
    {
        SszCodecHelpers.ValidateSszListLimit(container.Headers.AsSpan().Length, HeadersLimit, "ExecutionWitness", "Headers");
        return FixedLength
            + SszWitnessState.GetLength(container.State.AsSpan())
            + SszWitnessCodes.GetLength(container.Codes.AsSpan())
            + SszWitnessHeader.GetLength(container.Headers.AsSpan());
    }

    /// <summary>
    /// Length of a list of witnesses: one 4-byte offset per item plus each item's own length.
    /// </summary>
    public static int GetLength(ReadOnlySpan<ExecutionWitness> container)
    {
        int length = container.Length * 4;
        foreach (ExecutionWitness item in container) length += GetLength(item);
        return length;
    }

    public static byte[] Encode(ExecutionWitness container)
    {
        byte[] buffer = GC.AllocateUninitializedArray<byte>(GetLength(container));
        Encode(buffer, container);
        return buffer;
    }

    /// <summary>
    /// The headers body is given every byte after its offset, so data is expected to be exactly
    /// GetLength(container) long.
    /// </summary>
    public static void Encode(Span<byte> data, ExecutionWitness container)
    {
        SszCodecHelpers.ValidateSszListLimit(container.Headers.AsSpan().Length, HeadersLimit, "ExecutionWitness", "Headers");
        // Offsets accumulate: with a 40-byte state body and a 38-byte codes body, the table holds
        // 12, 52 and 90.
        int stateOffset = FixedLength;
        int codesOffset = stateOffset + SszWitnessState.GetLength(container.State.AsSpan());
        int headersOffset = codesOffset + SszWitnessCodes.GetLength(container.Codes.AsSpan());
        SszCodecHelpers.EncodeSszOffset(data.Slice(0, 4), stateOffset);
        SszCodecHelpers.EncodeSszOffset(data.Slice(4, 4), codesOffset);
        SszCodecHelpers.EncodeSszOffset(data.Slice(8, 4), headersOffset);
        SszWitnessState.Encode(data[stateOffset..codesOffset], container.State.AsSpan());
        SszWitnessCodes.Encode(data[codesOffset..headersOffset], container.Codes.AsSpan());
        SszWitnessHeader.Encode(data[headersOffset..], container.Headers.AsSpan());
    }

    public static byte[] Encode(ReadOnlySpan<ExecutionWitness> items)
    {
        byte[] buffer = GC.AllocateUninitializedArray<byte>(GetLength(items));
        Encode(buffer, items);
        return buffer;
    }

    /// <summary>
    /// Writes each item's offset and then its body, in order; dataOffset starts just past the
    /// table, so for 3 items the first body begins at 12.
    /// </summary>
    public static void Encode(Span<byte> data, ReadOnlySpan<ExecutionWitness> items)
    {
        int dataOffset = items.Length * 4;
        for (int i = 0; i < items.Length; i++)
        {
            SszCodecHelpers.EncodeSszOffset(data.Slice(i * 4, 4), dataOffset);
            int itemLength = GetLength(items[i]);
            Encode(data.Slice(dataOffset, itemLength), items[i]);
            dataOffset += itemLength;
        }
    }

    /// <summary>
    /// The 12-byte offset table must be present, and the shared helper validates the three offsets
    /// against the data before any slicing.
    /// </summary>
    public static void Decode(ReadOnlySpan<byte> data, out ExecutionWitness container)
    {
        SszCodecHelpers.ValidateSszMinimumLength(data.Length, FixedLength, "ExecutionWitness");
        container = default;
        int stateOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(0, 4));
        int codesOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(4, 4));
        int headersOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(8, 4));
        SszCodecHelpers.ValidateSszDynamicOffsets(data, FixedLength, "ExecutionWitness", [stateOffset, codesOffset, headersOffset]);

        // Each field is the byte range from its offset to the next field's offset; headers run to
        // the end of the data.
        SszWitnessState.Decode(data[stateOffset..codesOffset], out SszWitnessState[] state);
        container.State = state;
        SszWitnessCodes.Decode(data[codesOffset..headersOffset], out SszWitnessCodes[] codes);
        container.Codes = codes;

        ReadOnlySpan<byte> headersData = data[headersOffset..];
        // The headers list's first offset divided by 4 gives its element count, so an over-limit
        // list is rejected before its elements are decoded. Headers data shorter than 4 bytes
        // skips this peek and is left to the header decoder.
        if (headersData.Length >= 4)
        {
            int headerCount = SszCodecHelpers.DecodeSszOffset(headersData.Slice(0, 4)) / 4;
            if (headerCount > 256)
            {
                throw new InvalidDataException($"ExecutionWitness.Headers: list count {headerCount} exceeds SSZ limit 256");
            }
        }
        SszWitnessHeader.Decode(headersData, out SszWitnessHeader[] headers);
        container.Headers = headers;
        // Rechecks the decoded count against the limit, which covers data the peek above did not
        // inspect.
        SszCodecHelpers.ValidateSszListLimit(container.Headers.AsSpan().Length, HeadersLimit, "ExecutionWitness", "Headers");
    }

    /// <summary>
    /// A single-segment sequence is decoded in place. Otherwise it is copied into a rented buffer,
    /// sliced to the exact length because the pool may return a larger array, and the buffer is
    /// returned even if decoding throws.
    /// </summary>
    public static void Decode(ReadOnlySequence<byte> data, out ExecutionWitness container)
    {
        if (data.IsSingleSegment)
        {
            Decode(data.FirstSpan, out container);
            return;
        }

        int length = (int)data.Length;
        byte[] buffer = ArrayPool<byte>.Shared.Rent(length);
        try
        {
            data.CopyTo(buffer.AsSpan(0, length));
            Decode(buffer.AsSpan(0, length), out container);
        }
        finally
        {
            ArrayPool<byte>.Shared.Return(buffer);
        }
    }

    /// <summary>
    /// Empty data means an empty list. Otherwise the first offset marks the end of the offset table
    /// and so fixes the item count; each item spans from its offset to the next, and the last runs
    /// to the end. For example, 50 bytes with offsets 8 and 30 give items [8..30] and [30..50].
    /// </summary>
    public static void Decode(ReadOnlySpan<byte> data, out ExecutionWitness[] container)
    {
        if (data.Length == 0)
        {
            container = [];
            return;
        }

        SszCodecHelpers.ValidateSszMinimumLength(data.Length, 4, "ExecutionWitness[]");
        int firstOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(0, 4));
        int count = SszCodecHelpers.ValidateSszVariableItemCount(data, firstOffset, "ExecutionWitness[]");
        ExecutionWitness[] items = new ExecutionWitness[count];
        container = items;

        int start = firstOffset;
        int index = 0;
        for (; index < count - 1; index++)
        {
            int end = SszCodecHelpers.DecodeSszOffset(data.Slice((index + 1) * 4, 4));
            SszCodecHelpers.ValidateSszNextOffset(data, start, end, "ExecutionWitness[]");
            Decode(data[start..end], out items[index]);
            start = end;
        }
        Decode(data[start..], out items[index]);
    }

    /// <summary>
    /// Feeds the three field roots into a 3-chunk merkleizer in declaration order, so changing the
    /// order or number of fields changes the root. State and Codes use progressive-list roots,
    /// while Headers uses a list root bounded by the 256 limit.
    /// </summary>
    public static void Merkleize(ExecutionWitness container, out UInt256 root)
    {
        SszCodecHelpers.ValidateSszListLimit(container.Headers.AsSpan().Length, HeadersLimit, "ExecutionWitness", "Headers");
        Span<UInt256> chunks = stackalloc UInt256[3];
        Merkleizer merkleizer = new(chunks);
        SszWitnessState.MerkleizeProgressiveList(container.State.AsSpan(), out UInt256 stateRoot);
        merkleizer.Feed(stateRoot);
        SszWitnessCodes.MerkleizeProgressiveList(container.Codes.AsSpan(), out UInt256 codesRoot);
        merkleizer.Feed(codesRoot);
        SszWitnessHeader.MerkleizeList(container.Headers.AsSpan(), HeadersLimit, out UInt256 headersRoot);
        merkleizer.Feed(headersRoot);
        merkleizer.CalculateRoot(out root);
    }

    /// <summary>
    /// Hashes each witness, then merkleizes those roots with a limit of 0 and no length mix-in.
    /// </summary>
    public static void MerkleizeVector(ReadOnlySpan<ExecutionWitness> container, out UInt256 root)
    {
        int count = container.Length;
        // The rented array may be longer than count, so only the first count roots are passed on.
        UInt256[] roots = ArrayPool<UInt256>.Shared.Rent(count);
        try
        {
            for (int i = 0; i < count; i++) Merkleize(container[i], out roots[i]);
            Merkle.Merkleize(out root, roots.AsSpan(0, count), 0ul);
        }
        finally
        {
            ArrayPool<UInt256>.Shared.Return(roots);
        }
    }

    /// <summary>
    /// Same as MerkleizeVector, but bounded by limit, and the item count is mixed into the root
    /// after the buffer is returned.
    /// </summary>
    public static void MerkleizeList(ReadOnlySpan<ExecutionWitness> container, ulong limit, out UInt256 root)
    {
        int count = container.Length;
        UInt256[] roots = ArrayPool<UInt256>.Shared.Rent(count);
        try
        {
            for (int i = 0; i < count; i++) Merkleize(container[i], out roots[i]);
            Merkle.Merkleize(out root, roots.AsSpan(0, count), limit);
        }
        finally
        {
            ArrayPool<UInt256>.Shared.Return(roots);
        }
        Merkle.MixIn(ref root, count);
    }

    /// <summary>
    /// Progressive variant: the roots go through MerkleizeProgressive, and the count is then mixed
    /// in as for a bounded list.
    /// </summary>
    public static void MerkleizeProgressiveList(ReadOnlySpan<ExecutionWitness> container, out UInt256 root)
    {
        int count = container.Length;
        UInt256[] roots = ArrayPool<UInt256>.Shared.Rent(count);
        try
        {
            for (int i = 0; i < count; i++) Merkleize(container[i], out roots[i]);
            Merkle.MerkleizeProgressive(out root, roots.AsSpan(0, count), 1ul);
        }
        finally
        {
            ArrayPool<UInt256>.Shared.Return(roots);
        }
        Merkle.MixIn(ref root, count);
    }
}

#nullable restore
