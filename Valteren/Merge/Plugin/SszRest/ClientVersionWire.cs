/*
 * Converts a four-field record between its object form and SSZ bytes, and computes its SSZ hash
 * tree root. The encoded record has a 16-byte fixed part (three 4-byte offsets for Code, Name and
 * Version, then the 4 Commit bytes), followed by the Code, Name and Version bytes back to back.
 * GetLength, the span Encode and Merkleize each run the same length-limit checks before doing
 * their work, so an oversized field fails there rather than producing bytes or a root. The span
 * overloads treat a sequence of records as an offset table followed by each record's bytes. The
 * MerkleizeVector, MerkleizeList and MerkleizeProgressiveList methods reduce each record to one
 * leaf through Merkleize.
 */
using System;
using System.Buffers;
using System.Runtime.CompilerServices;
using Valteren.Int256;
using Valteren.Serialization;
using Valteren.Serialization.Ssz;
using Valteren.Serialization.Ssz.Merkleization;

namespace Valteren.Merge.Plugin.SszRest;

// Engine execution-API SSZ wire shape of the `ClientVersionV1` entry (engine/identification):
//   class ClientVersionV1(Container):
//     code:    ByteList[2]
//     name:    ByteList[64]
//     version: ByteList[64]
//     commit:  BytesN[4]
[SszContainer(false)]
public partial struct ClientVersionWire : ISszCodec<ClientVersionWire>
{
    /// <summary>
    /// Variable-length and at most 2 bytes; the bytes go after the fixed part, and only their
    /// offset sits in the fixed part.
    /// </summary>
    [SszList(2UL)]
        public byte[] Code { get; set; }
    [SszList(64UL)]
        public byte[] Name { get; set; }
    [SszList(64UL)]
        public byte[] Version { get; set; }
    /// <summary>
    /// Fixed at 4 bytes and held inline at positions 12 to 15; a non-null array of any other length
    /// is rejected by the vector-length checks.
    /// </summary>
    [SszVector(4)]
        public byte[] Commit { get; set; }
    public static int GetLength(ClientVersionWire container)
    {
        if (container.Code is not null)
        {
            SszCodecHelpers.ValidateSszListLimit(container.Code.AsSpan().Length, 2UL, "ClientVersionWire", "Code");
        }
        if (container.Name is not null)
        {
            SszCodecHelpers.ValidateSszListLimit(container.Name.AsSpan().Length, 64UL, "ClientVersionWire", "Name");
        }
        if (container.Version is not null)
        {
            SszCodecHelpers.ValidateSszListLimit(container.Version.AsSpan().Length, 64UL, "ClientVersionWire", "Version");
        }
        if (container.Commit is not null)
        {
            SszCodecHelpers.ValidateSszVectorLength(container.Commit.AsSpan(), 4, "ClientVersionWire", "Commit");
        }
        // The 16 already covers the three offsets and Commit, so Commit adds nothing here, and a
        // null list counts as zero bytes. Example: Code 2, Name 8 and Version 5 bytes give 16 + 2
        // + 8 + 5 = 31.
        return 16 + (container.Code is null ? 0 : container.Code.AsSpan().Length) + (container.Name is null ? 0 : container.Name.AsSpan().Length) + (container.Version is null ? 0 : container.Version.AsSpan().Length);
    }
    public static int GetLength(ReadOnlySpan<ClientVersionWire> container)
    {
        // Each record gets a 4-byte offset slot ahead of the record bodies, so two records of 20
        // and 31 bytes give 8 + 20 + 31 = 59.
        var length = container.Length * 4;
        foreach (var element in container)
        {
            length += GetLength(element);
        }
        return length;
    }
    public static byte[] Encode(ClientVersionWire container)
    {
        // The array can be left uninitialized because the span overload writes every byte: the
        // full fixed part, with Commit cleared when null, and each variable field into a slice
        // exactly its length.
        var data = GC.AllocateUninitializedArray<byte>(GetLength(container));
        Encode(data, container);
        return data;
    }
    public static void Encode(Span<byte> data, ClientVersionWire container)
    {
        // The checks from GetLength are repeated so that a caller passing its own span still gets
        // the limit errors before any byte is written.
        if (container.Code is not null)
        {
            SszCodecHelpers.ValidateSszListLimit(container.Code.AsSpan().Length, 2UL, "ClientVersionWire", "Code");
        }
        if (container.Name is not null)
        {
            SszCodecHelpers.ValidateSszListLimit(container.Name.AsSpan().Length, 64UL, "ClientVersionWire", "Name");
        }
        if (container.Version is not null)
        {
            SszCodecHelpers.ValidateSszListLimit(container.Version.AsSpan().Length, 64UL, "ClientVersionWire", "Version");
        }
        if (container.Commit is not null)
        {
            SszCodecHelpers.ValidateSszVectorLength(container.Commit.AsSpan(), 4, "ClientVersionWire", "Commit");
        }
        var fixedLength = 16;
        // These are end positions: nameOffset is where Code ends and Name starts, and versionOffset
        // is where Name ends and Version starts. For the 31-byte example the three written offsets
        // are 16, 18 and 26.
        var nameOffset = fixedLength + (container.Code is null ? 0 : container.Code.AsSpan().Length);
        var versionOffset = nameOffset + (container.Name is null ? 0 : container.Name.AsSpan().Length);
        // The first offset is always 16, because Code is the first variable field and starts right
        // after the fixed part.
        SszCodecHelpers.EncodeSszOffset(data.Slice(0, 4), fixedLength);
        SszCodecHelpers.EncodeSszOffset(data.Slice(4, 4), nameOffset);
        SszCodecHelpers.EncodeSszOffset(data.Slice(8, 4), versionOffset);
        if (container.Commit is null)
        {
            // A null Commit is written as four zero bytes. The clear is needed because the buffer
            // from the array overload is uninitialized.
            data.Slice(12, 4).Clear();
        }
        else
        {
            Valteren.Serialization.Ssz.SszBasicTypeConverters.ByteSszBasicTypeConverter.ToSpan(data.Slice(12, 4), container.Commit.AsSpan());
        }
        if (container.Code is not null)
        {
            Valteren.Serialization.Ssz.SszBasicTypeConverters.ByteSszBasicTypeConverter.ToSpan(data.Slice(fixedLength, nameOffset - fixedLength), container.Code.AsSpan());
        }
        if (container.Name is not null)
        {
            Valteren.Serialization.Ssz.SszBasicTypeConverters.ByteSszBasicTypeConverter.ToSpan(data.Slice(nameOffset, versionOffset - nameOffset), container.Name.AsSpan());
        }
        if (container.Version is not null)
        {
            // Version is the last field, so its slice runs to the end of data. The span must
            // therefore be exactly GetLength bytes long, which the array overload guarantees.
            Valteren.Serialization.Ssz.SszBasicTypeConverters.ByteSszBasicTypeConverter.ToSpan(data.Slice(versionOffset, data.Length - versionOffset), container.Version.AsSpan());
        }
    }
    public static byte[] Encode(ReadOnlySpan<ClientVersionWire> items)
    {
        var data = GC.AllocateUninitializedArray<byte>(GetLength(items));
        Encode(data, items);
        return data;
    }
    public static void Encode(Span<byte> data, ReadOnlySpan<ClientVersionWire> items)
    {
        // Bodies start right after the offset table. With records of 20 and 31 bytes, offsets 8
        // and 28 are written, and the bodies fill bytes 8 to 27 and 28 to 58.
        var itemOffset = items.Length * 4;
        var offsetPosition = 0;
        foreach (var element in items)
        {
            SszCodecHelpers.EncodeSszOffset(data.Slice(offsetPosition, 4), itemOffset);
            offsetPosition += 4;
            // GetLength is called again for each element, which also repeats that record's limit
            // checks before it is encoded.
            var elementLength = GetLength(element);
            Encode(data.Slice(itemOffset, elementLength), element);
            itemOffset += elementLength;
        }
    }
    public static void Decode(ReadOnlySpan<byte> data, out ClientVersionWire container)
    {
        // The 16-byte fixed part must be present before the offsets and Commit are read from it.
        SszCodecHelpers.ValidateSszMinimumLength(data.Length, 16, "ClientVersionWire");
        container = new();
        var codeOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(0, 4));
        var nameOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(4, 4));
        var versionOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(8, 4));
        container.Commit = SszCodecHelpers.DecodeSszByteVector(data.Slice(12, 4), 4, "ClientVersionWire", "Commit");
        // The offsets come from the input, so they are checked against the data and the 16-byte
        // fixed part before any slice uses them.
        SszCodecHelpers.ValidateSszDynamicOffsets(data, 16, "ClientVersionWire", codeOffset, nameOffset, versionOffset);
        // Each field's length is the gap to the next offset, and Version takes the remainder. In a
        // 31-byte input with offsets 16, 18 and 26, Code gets 2 bytes, Name 8 and Version 5, and
        // each is checked against its own limit.
        container.Code = SszCodecHelpers.DecodeSszByteList(data.Slice(codeOffset, nameOffset - codeOffset), 2UL, "ClientVersionWire", "Code");
        container.Name = SszCodecHelpers.DecodeSszByteList(data.Slice(nameOffset, versionOffset - nameOffset), 64UL, "ClientVersionWire", "Name");
        container.Version = SszCodecHelpers.DecodeSszByteList(data.Slice(versionOffset, data.Length - versionOffset), 64UL, "ClientVersionWire", "Version");
    }
    /// <summary>
    /// A single segment is decoded in place. Multi-segment input is copied into a pooled buffer
    /// because Decode needs one contiguous span. The rented array can be longer than requested, so
    /// only the first length bytes are used.
    /// </summary>
    public static void Decode(ReadOnlySequence<byte> data, out ClientVersionWire container)
    {
        if (data.IsSingleSegment)
        {
            Decode(data.FirstSpan, out container);
            return;
        }
        var length = (int)data.Length;
        var rented = System.Buffers.ArrayPool<byte>.Shared.Rent(length);
        try
        {
            data.CopyTo(rented.AsSpan(0, length));
            Decode(rented.AsSpan(0, length), out container);
        }
        finally
        {
            System.Buffers.ArrayPool<byte>.Shared.Return(rented);
        }
    }
    public static void Decode(ReadOnlySpan<byte> data, out ClientVersionWire[] container)
    {
        // An empty input encodes zero records, and it would otherwise fail the 4-byte minimum
        // below.
        if (data.Length == 0)
        {
            container = Array.Empty<ClientVersionWire>();
            return;
        }
        SszCodecHelpers.ValidateSszMinimumLength(data.Length, 4, "ClientVersionWire[]");
        var firstOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(0, 4));
        // In SSZ the first offset marks where the offset table ends, so it fixes how many records
        // follow. The helper validates it against the data before the count is used to size the
        // array.
        var itemCount = SszCodecHelpers.ValidateSszVariableItemCount(data, firstOffset, "ClientVersionWire[]");
        var items = new ClientVersionWire[itemCount];
        container = items;
        var currentOffset = firstOffset;
        var offsetPosition = 4;
        // Each record except the last runs up to the next offset, and that offset is checked
        // against the current one before slicing. The last record takes everything from its offset
        // to the end.
        for (var index = 0; index < itemCount - 1; index++)
        {
            var nextOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(offsetPosition, 4));
            SszCodecHelpers.ValidateSszNextOffset(data, currentOffset, nextOffset, "ClientVersionWire[]");
            Decode(data.Slice(currentOffset, nextOffset - currentOffset), out items[index]);
            currentOffset = nextOffset;
            offsetPosition += 4;
        }
        Decode(data.Slice(currentOffset), out items[itemCount - 1]);
    }
    public static void Merkleize(ClientVersionWire container, out UInt256 root)
    {
        if (container.Code is not null)
        {
            SszCodecHelpers.ValidateSszListLimit(container.Code.AsSpan().Length, 2UL, "ClientVersionWire", "Code");
        }
        if (container.Name is not null)
        {
            SszCodecHelpers.ValidateSszListLimit(container.Name.AsSpan().Length, 64UL, "ClientVersionWire", "Name");
        }
        if (container.Version is not null)
        {
            SszCodecHelpers.ValidateSszListLimit(container.Version.AsSpan().Length, 64UL, "ClientVersionWire", "Version");
        }
        if (container.Commit is not null)
        {
            SszCodecHelpers.ValidateSszVectorLength(container.Commit.AsSpan(), 4, "ClientVersionWire", "Commit");
        }
        // The four field roots are fed in declaration order (Code, Name, Version, Commit); feeding
        // them in another order would give a different root.
        Span<UInt256> levels = stackalloc UInt256[3];
        var merkleizer = new Merkleizer(levels);
        UInt256 codeRoot;
        // A null list is merkleized as an empty list with the same limit, so a null field does not
        // fail here.
        if (container.Code is null)
        {
            SszCodecHelpers.MerkleizeBasicListWithConverter<byte>(ReadOnlySpan<byte>.Empty, 1, 2UL, Valteren.Serialization.Ssz.SszBasicTypeConverters.ByteSszBasicTypeConverter.ToSpan, out codeRoot);
        }
        else
        {
            SszCodecHelpers.MerkleizeBasicList(container.Code.AsSpan(), 1, 2UL, out codeRoot);
        }
        merkleizer.Feed(codeRoot);
        UInt256 nameRoot;
        if (container.Name is null)
        {
            SszCodecHelpers.MerkleizeBasicListWithConverter<byte>(ReadOnlySpan<byte>.Empty, 1, 64UL, Valteren.Serialization.Ssz.SszBasicTypeConverters.ByteSszBasicTypeConverter.ToSpan, out nameRoot);
        }
        else
        {
            SszCodecHelpers.MerkleizeBasicList(container.Name.AsSpan(), 1, 64UL, out nameRoot);
        }
        merkleizer.Feed(nameRoot);
        UInt256 versionRoot;
        if (container.Version is null)
        {
            SszCodecHelpers.MerkleizeBasicListWithConverter<byte>(ReadOnlySpan<byte>.Empty, 1, 64UL, Valteren.Serialization.Ssz.SszBasicTypeConverters.ByteSszBasicTypeConverter.ToSpan, out versionRoot);
        }
        else
        {
            SszCodecHelpers.MerkleizeBasicList(container.Version.AsSpan(), 1, 64UL, out versionRoot);
        }
        merkleizer.Feed(versionRoot);
        UInt256 commitRoot;
        if (container.Commit is null)
        {
            SszCodecHelpers.MerkleizeBasicVectorWithConverter<byte>(ReadOnlySpan<byte>.Empty, 1, 4UL, Valteren.Serialization.Ssz.SszBasicTypeConverters.ByteSszBasicTypeConverter.ToSpan, out commitRoot);
        }
        else
        {
            // Commit is hashed as a fixed-length vector of 4 one-byte items, so no length is mixed
            // into its root, unlike the three list fields.
            SszCodecHelpers.MerkleizeBasicVector(container.Commit.AsSpan(), 1, 4UL, out commitRoot);
        }
        merkleizer.Feed(commitRoot);
        merkleizer.CalculateRoot(out root);
    }
    /// <summary>
    /// Each record hashes to one leaf. Rent may return a larger array, so only the first count
    /// leaves are passed on. The pooled array is returned even when a record fails its limit
    /// checks.
    /// </summary>
    public static void MerkleizeVector(ReadOnlySpan<ClientVersionWire> container, out UInt256 root)
    {
        var count = container.Length;
        var leaves = System.Buffers.ArrayPool<UInt256>.Shared.Rent(count);
        try
        {
            for (var index = 0; index < count; index++)
            {
                Merkleize(container[index], out leaves[index]);
            }
            // Unlike MerkleizeList, no record count is mixed into this root.
            Merkle.Merkleize(out root, leaves.AsSpan(0, count), 0UL);
        }
        finally
        {
            System.Buffers.ArrayPool<UInt256>.Shared.Return(leaves);
        }
    }
    /// <summary>
    /// The record count is mixed into the root after merkleizing, as SSZ requires for lists, so the
    /// root depends on how many records there are as well as on their leaves.
    /// </summary>
    public static void MerkleizeList(ReadOnlySpan<ClientVersionWire> container, ulong limit, out UInt256 root)
    {
        var count = container.Length;
        var leaves = System.Buffers.ArrayPool<UInt256>.Shared.Rent(count);
        try
        {
            for (var index = 0; index < count; index++)
            {
                Merkleize(container[index], out leaves[index]);
            }
            Merkle.Merkleize(out root, leaves.AsSpan(0, count), limit);
        }
        finally
        {
            System.Buffers.ArrayPool<UInt256>.Shared.Return(leaves);
        }
        // The mix-in uses only root and count, so it can safely run after the pooled array has
        // been returned.
        Merkle.MixIn(ref root, count);
    }
    public static void MerkleizeProgressiveList(ReadOnlySpan<ClientVersionWire> container, out UInt256 root)
    {
        var count = container.Length;
        var leaves = System.Buffers.ArrayPool<UInt256>.Shared.Rent(count);
        try
        {
            for (var index = 0; index < count; index++)
            {
                Merkleize(container[index], out leaves[index]);
            }
            // No caller-supplied limit applies here, but the count is still mixed in afterwards,
            // as in MerkleizeList.
            Merkle.MerkleizeProgressive(out root, leaves.AsSpan(0, count), 1UL);
        }
        finally
        {
            System.Buffers.ArrayPool<UInt256>.Shared.Return(leaves);
        }
        Merkle.MixIn(ref root, count);
    }
}
