/*
 * Encodes, decodes and computes SSZ hash tree roots for three nested wire structs: a response
 * holding a list of up to 128 entries, each entry being a one-byte Boolean followed by a fixed
 * 131120-byte pair of 131072 and 48 bytes. Encoding measures with GetLength, allocates an
 * uninitialized array and has the span overload fill it, so each writer must cover its whole
 * slice. Decoding checks sizes before slicing and delegates inward: the response reads its single
 * offset, the entry array splits the tail into 131121-byte pieces, and each piece splits into its
 * flag and pair. Merkleization likewise hashes inner structs first and feeds their roots into the
 * outer merkleizer.
 */
using System;
using System.Buffers;
using System.Runtime.CompilerServices;
using Valteren.Int256;
using Valteren.Serialization;
using Valteren.Serialization.Ssz;
using Valteren.Serialization.Ssz.Merkleization;


namespace Valteren.Merge.Plugin.SszRest
{
/// <summary>
/// Fixed-size entry: byte 0 holds the flag and bytes 1 to 131120 hold the pair, so every entry
/// encodes to exactly 1 + 131120 = 131121 bytes whatever its content, which lets arrays of entries
/// be laid end to end with no offsets.
/// </summary>
[SszContainer(false)]
public struct BlobV1EntryWire : ISszCodec<BlobV1EntryWire>
{
public System.Boolean Available { get; set; }
public BlobAndProofV1Wire Contents { get; set; }

/// <summary>
/// The size is constant because both fields are fixed-size; no field check runs here, and
/// wrong-sized Blob or Proof arrays are rejected when Encode reaches the pair's writer.
/// </summary>
public static int GetLength(BlobV1EntryWire container) => 131121 ;
public static int GetLength(ReadOnlySpan<BlobV1EntryWire> container) => container.Length * 131121;

public static byte[] Encode(BlobV1EntryWire container)
{
int length = GetLength(container);
// The array starts with arbitrary contents; Encode must write all 131121 bytes, which it does
// through the flag byte and the pair's writer.
byte[] data = GC.AllocateUninitializedArray<byte>(length);
Encode(data, container);
return data;
}

public static void Encode(Span<byte> data, BlobV1EntryWire container)
{
SszBasicTypeConverters.BooleanSszBasicTypeConverter.ToSpan(data.Slice(0, 1), container.Available);
BlobAndProofV1Wire.Encode(data.Slice(1, 131120), container.Contents);
}

public static byte[] Encode(ReadOnlySpan<BlobV1EntryWire> items)
{
int length = GetLength(items);
byte[] data = GC.AllocateUninitializedArray<byte>(length);
Encode(data, items);
return data;
}

/// <summary>
/// Entries are packed back to back with no offset table; for three entries the writes start at 0,
/// 131121 and 262242, and data must hold at least count × 131121 bytes.
/// </summary>
public static void Encode(Span<byte> data, ReadOnlySpan<BlobV1EntryWire> items)
{
int position = 0;
foreach (BlobV1EntryWire element in items)
{
int len = 131121;
Encode(data.Slice(position, len), element);
position += len;
}
}

public static void Decode(ReadOnlySpan<byte> data, out BlobV1EntryWire container)
{
// Any length other than 131121 is rejected before slicing, so the two fixed slices below always
// fall inside data.
SszCodecHelpers.ValidateSszExactLength(data.Length, 131121, "BlobV1EntryWire");
container = new BlobV1EntryWire() ;
container.Available = SszBasicTypeConverters.BooleanSszBasicTypeConverter.FromSpan(data.Slice(0, 1));
BlobAndProofV1Wire.Decode(data.Slice(1, 131120), out BlobAndProofV1Wire contents);
container.Contents = contents;
}

/// <summary>
/// A single-segment sequence is decoded in place; a multi-segment one is first joined into a pooled
/// buffer, sliced to the exact length because Rent may return a larger array, and the buffer goes
/// back to the pool even if decoding throws.
/// </summary>
public static void Decode(ReadOnlySequence<byte> data, out BlobV1EntryWire container)
{
if (data.IsSingleSegment)
{
Decode(data.FirstSpan, out container);
return;
}

int len = (int)data.Length;
byte[] rented = ArrayPool<byte>.Shared.Rent(len);
try
{
data.CopyTo(rented.AsSpan(0, len));
Decode(rented.AsSpan(0, len), out container);
}
finally
{
ArrayPool<byte>.Shared.Return(rented);
}
}

/// <summary>
/// An empty input yields an empty array rather than an error; otherwise the length must be a whole
/// multiple of 131121, so 262242 bytes gives count 2 while 262243 is rejected.
/// </summary>
public static void Decode(ReadOnlySpan<byte> data, out BlobV1EntryWire[] container)
{
if (data.Length == 0)
{
container = Array.Empty<BlobV1EntryWire>();
return;
}

SszCodecHelpers.ValidateSszMultipleOf(data.Length, 131121, "BlobV1EntryWire[]");
int count = data.Length / 131121;
container = new BlobV1EntryWire[count];
int position = 0;
for (int i = 0; i < count; i++)
{
Decode(data.Slice(position, 131121), out BlobV1EntryWire element);
container[i] = element;
position += 131121;
}
}

public static void Merkleize(BlobV1EntryWire container, out UInt256 root)
{
// Two leaves, one per field in declaration order: the flag is fed as a basic value and the pair as
// its own hash tree root.
Span<UInt256> data = stackalloc UInt256[2];
var merkleizer = new Merkleizer(data);
SszBasicTypeConverters.BooleanSszBasicTypeConverter.Feed(ref merkleizer, container.Available);
BlobAndProofV1Wire.Merkleize(container.Contents, out UInt256 contentsRoot);
merkleizer.Feed(contentsRoot);
merkleizer.CalculateRoot(out root);
}

/// <summary>
/// Each element's root is computed into a pooled array and only the first count slots are
/// merkleized, since Rent can hand back more slots than asked; no length is mixed in, which is what
/// separates a vector root from the list roots below.
/// </summary>
public static void MerkleizeVector(ReadOnlySpan<BlobV1EntryWire> container, out UInt256 root)
{
int count = container.Length;
var roots = ArrayPool<UInt256>.Shared.Rent(count);
try
{
for (int i = 0; i < count; ++i)
{
Merkleize(container[i], out roots[i]);
}

Merkle.Merkleize(out root, roots.AsSpan(0, count));
}
finally
{
ArrayPool<UInt256>.Shared.Return(roots);
}
}

/// <summary>
/// List root: the element roots are merkleized against limit, then the element count is mixed in
/// after the pooled array is returned, following the SSZ rule that a list root commits to its
/// length.
/// </summary>
public static void MerkleizeList(ReadOnlySpan<BlobV1EntryWire> container, ulong limit, out UInt256 root)
{
int count = container.Length;
var roots = ArrayPool<UInt256>.Shared.Rent(count);
try
{
for (int i = 0; i < count; ++i)
{
Merkleize(container[i], out roots[i]);
}

Merkle.Merkleize(out root, roots.AsSpan(0, count), limit);
}
finally
{
ArrayPool<UInt256>.Shared.Return(roots);
}
Merkle.MixIn(ref root, count);
}

/// <summary>
/// Same as MerkleizeList, but the element roots go through MerkleizeProgressive with 1 as its last
/// argument instead of a limit; the count is still mixed in afterwards.
/// </summary>
public static void MerkleizeProgressiveList(ReadOnlySpan<BlobV1EntryWire> container, out UInt256 root)
{
int count = container.Length;
var roots = ArrayPool<UInt256>.Shared.Rent(count);
try
{
for (int i = 0; i < count; ++i)
{
Merkleize(container[i], out roots[i]);
}

Merkle.MerkleizeProgressive(out root, roots.AsSpan(0, count), 1);
}
finally
{
ArrayPool<UInt256>.Shared.Return(roots);
}
Merkle.MixIn(ref root, count);
}
}
}

namespace Valteren.Merge.Plugin.SszRest
{
/// <summary>
/// Two fixed byte vectors laid out as Blob at bytes 0 to 131071 and Proof at 131072 to 131119,
/// 131120 bytes in all. Either array may be null, in which case it is encoded as zeros; a non-null
/// array must have exactly its declared length.
/// </summary>
[SszContainer(false)]
public struct BlobAndProofV1Wire : ISszCodec<BlobAndProofV1Wire>
{
[SszVector(131072)]
public byte[] Blob { get; set; }
[SszVector(48)]
public byte[] Proof { get; set; }

/// <summary>
/// The result is always 131120, but the lengths of set arrays are checked first, so
/// Encode(container) fails on a wrong-sized array before allocating its output.
/// </summary>
public static int GetLength(BlobAndProofV1Wire container)
{
if (container.Blob is not null) SszCodecHelpers.ValidateSszVectorLength<byte>(container.Blob.AsSpan(), 131072, "BlobAndProofV1Wire", "Blob");
if (container.Proof is not null) SszCodecHelpers.ValidateSszVectorLength<byte>(container.Proof.AsSpan(), 48, "BlobAndProofV1Wire", "Proof");
return 131120 ;
}
public static int GetLength(ReadOnlySpan<BlobAndProofV1Wire> container) => container.Length * 131120;

public static byte[] Encode(BlobAndProofV1Wire container)
{
int length = GetLength(container);
byte[] data = GC.AllocateUninitializedArray<byte>(length);
Encode(data, container);
return data;
}

public static void Encode(Span<byte> data, BlobAndProofV1Wire container)
{
if (container.Blob is not null) SszCodecHelpers.ValidateSszVectorLength<byte>(container.Blob.AsSpan(), 131072, "BlobAndProofV1Wire", "Blob");
if (container.Proof is not null) SszCodecHelpers.ValidateSszVectorLength<byte>(container.Proof.AsSpan(), 48, "BlobAndProofV1Wire", "Proof");
// A null field is cleared explicitly because the buffer from Encode(container) is uninitialized;
// without this, a null Blob would leave arbitrary bytes in positions 0 to 131071.
if (container.Blob is null) data.Slice(0, 131072).Clear(); else SszBasicTypeConverters.ByteSszBasicTypeConverter.ToSpan(data.Slice(0, 131072), container.Blob.AsSpan());
if (container.Proof is null) data.Slice(131072, 48).Clear(); else SszBasicTypeConverters.ByteSszBasicTypeConverter.ToSpan(data.Slice(131072, 48), container.Proof.AsSpan());
}

public static byte[] Encode(ReadOnlySpan<BlobAndProofV1Wire> items)
{
int length = GetLength(items);
byte[] data = GC.AllocateUninitializedArray<byte>(length);
Encode(data, items);
return data;
}

public static void Encode(Span<byte> data, ReadOnlySpan<BlobAndProofV1Wire> items)
{
int position = 0;
foreach (BlobAndProofV1Wire element in items)
{
int len = 131120;
Encode(data.Slice(position, len), element);
position += len;
}
}

public static void Decode(ReadOnlySpan<byte> data, out BlobAndProofV1Wire container)
{
SszCodecHelpers.ValidateSszExactLength(data.Length, 131120, "BlobAndProofV1Wire");
container = new BlobAndProofV1Wire() ;
// Each field is decoded from its fixed slice with its expected length; the exact-length check
// above guarantees both slices exist.
container.Blob = SszCodecHelpers.DecodeSszByteVector(data.Slice(0, 131072), 131072, "BlobAndProofV1Wire", "Blob");
container.Proof = SszCodecHelpers.DecodeSszByteVector(data.Slice(131072, 48), 48, "BlobAndProofV1Wire", "Proof");
}

public static void Decode(ReadOnlySequence<byte> data, out BlobAndProofV1Wire container)
{
if (data.IsSingleSegment)
{
Decode(data.FirstSpan, out container);
return;
}

int len = (int)data.Length;
byte[] rented = ArrayPool<byte>.Shared.Rent(len);
try
{
data.CopyTo(rented.AsSpan(0, len));
Decode(rented.AsSpan(0, len), out container);
}
finally
{
ArrayPool<byte>.Shared.Return(rented);
}
}

public static void Decode(ReadOnlySpan<byte> data, out BlobAndProofV1Wire[] container)
{
if (data.Length == 0)
{
container = Array.Empty<BlobAndProofV1Wire>();
return;
}

SszCodecHelpers.ValidateSszMultipleOf(data.Length, 131120, "BlobAndProofV1Wire[]");
int count = data.Length / 131120;
container = new BlobAndProofV1Wire[count];
int position = 0;
for (int i = 0; i < count; i++)
{
Decode(data.Slice(position, 131120), out BlobAndProofV1Wire element);
container[i] = element;
position += 131120;
}
}

public static void Merkleize(BlobAndProofV1Wire container, out UInt256 root)
{
if (container.Blob is not null) SszCodecHelpers.ValidateSszVectorLength<byte>(container.Blob.AsSpan(), 131072, "BlobAndProofV1Wire", "Blob");
if (container.Proof is not null) SszCodecHelpers.ValidateSszVectorLength<byte>(container.Proof.AsSpan(), 48, "BlobAndProofV1Wire", "Proof");
// Two leaves again; each byte vector is reduced to its own subtree root, with element size 1 and
// its declared length, before being fed.
Span<UInt256> data = stackalloc UInt256[2];
var merkleizer = new Merkleizer(data);
UInt256 blobRoot;
// A null field takes the converter path with an empty span, while a set field is merkleized
// directly; both pass element size 1 and the field's declared length.
if (container.Blob is null) SszCodecHelpers.MerkleizeBasicVectorWithConverter<byte>(ReadOnlySpan<byte>.Empty, 1, 131072, SszBasicTypeConverters.ByteSszBasicTypeConverter.ToSpan, out blobRoot); else SszCodecHelpers.MerkleizeBasicVector<byte>(container.Blob.AsSpan(), 1, 131072, out blobRoot);
merkleizer.Feed(blobRoot);
UInt256 proofRoot;
if (container.Proof is null) SszCodecHelpers.MerkleizeBasicVectorWithConverter<byte>(ReadOnlySpan<byte>.Empty, 1, 48, SszBasicTypeConverters.ByteSszBasicTypeConverter.ToSpan, out proofRoot); else SszCodecHelpers.MerkleizeBasicVector<byte>(container.Proof.AsSpan(), 1, 48, out proofRoot);
merkleizer.Feed(proofRoot);
merkleizer.CalculateRoot(out root);
}

public static void MerkleizeVector(ReadOnlySpan<BlobAndProofV1Wire> container, out UInt256 root)
{
int count = container.Length;
var roots = ArrayPool<UInt256>.Shared.Rent(count);
try
{
for (int i = 0; i < count; ++i)
{
Merkleize(container[i], out roots[i]);
}

Merkle.Merkleize(out root, roots.AsSpan(0, count));
}
finally
{
ArrayPool<UInt256>.Shared.Return(roots);
}
}

/// <summary>
/// Same pooled-roots pattern as the entry struct: merkleize against limit, return the pooled array,
/// then mix in the count.
/// </summary>
public static void MerkleizeList(ReadOnlySpan<BlobAndProofV1Wire> container, ulong limit, out UInt256 root)
{
int count = container.Length;
var roots = ArrayPool<UInt256>.Shared.Rent(count);
try
{
for (int i = 0; i < count; ++i)
{
Merkleize(container[i], out roots[i]);
}

Merkle.Merkleize(out root, roots.AsSpan(0, count), limit);
}
finally
{
ArrayPool<UInt256>.Shared.Return(roots);
}
Merkle.MixIn(ref root, count);
}

public static void MerkleizeProgressiveList(ReadOnlySpan<BlobAndProofV1Wire> container, out UInt256 root)
{
int count = container.Length;
var roots = ArrayPool<UInt256>.Shared.Rent(count);
try
{
for (int i = 0; i < count; ++i)
{
Merkleize(container[i], out roots[i]);
}

Merkle.MerkleizeProgressive(out root, roots.AsSpan(0, count), 1);
}
finally
{
ArrayPool<UInt256>.Shared.Return(roots);
}
Merkle.MixIn(ref root, count);
}
}
}

namespace Valteren.Merge.Plugin.SszRest
{
/// <summary>
/// Variable-size container with one dynamic field: its fixed part is a single 4-byte offset, always
/// written as 4, followed by up to 128 packed entries. A null Entries encodes as just the 4-byte
/// offset and decodes back as an empty array, not null.
/// </summary>
[SszContainer(false)]
public struct GetBlobsV1ResponseWire : ISszCodec<GetBlobsV1ResponseWire>
{
[SszList(128)]
public BlobV1EntryWire[] Entries { get; set; }

public static int GetLength(GetBlobsV1ResponseWire container)
{
if (container.Entries is not null) SszCodecHelpers.ValidateSszListLimit(container.Entries.AsSpan().Length, 128, "GetBlobsV1ResponseWire", "Entries");
// Example: two entries give 4 + 2 × 131121 = 262246 bytes.
return 4 + (container.Entries is null ? 0 : BlobV1EntryWire.GetLength(container.Entries.AsSpan()));
}
/// <summary>
/// Size of these containers encoded as an SSZ list of variable-size items: one 4-byte offset per
/// item plus each item's own encoding, which itself includes the item's inner 4-byte offset.
/// </summary>
public static int GetLength(ReadOnlySpan<GetBlobsV1ResponseWire> container)
{
int total = container.Length * 4;
foreach (GetBlobsV1ResponseWire element in container)
{
total += GetLength(element);
}
return total;
}

public static byte[] Encode(GetBlobsV1ResponseWire container)
{
int length = GetLength(container);
byte[] data = GC.AllocateUninitializedArray<byte>(length);
Encode(data, container);
return data;
}

public static void Encode(Span<byte> data, GetBlobsV1ResponseWire container)
{
if (container.Entries is not null) SszCodecHelpers.ValidateSszListLimit(container.Entries.AsSpan().Length, 128, "GetBlobsV1ResponseWire", "Entries");
int offset = 4;
SszCodecHelpers.EncodeSszOffset(data.Slice(0, 4), offset);
// Entries start right after the offset; the writer fills only count × 131121 bytes of the
// remaining span.
if (container.Entries is not null) BlobV1EntryWire.Encode(data.Slice(offset, data.Length - offset), container.Entries.AsSpan());
}

public static byte[] Encode(ReadOnlySpan<GetBlobsV1ResponseWire> items)
{
int length = GetLength(items);
byte[] data = GC.AllocateUninitializedArray<byte>(length);
Encode(data, items);
return data;
}

/// <summary>
/// Offsets point into the data area that begins after the offset table; for two responses holding
/// one entry each, the table is 8 bytes, the offsets written are 8 and 8 + 131125 = 131133, and
/// each response is encoded at its offset.
/// </summary>
public static void Encode(Span<byte> data, ReadOnlySpan<GetBlobsV1ResponseWire> items)
{
int offset = items.Length * 4;
int position = 0;
foreach (GetBlobsV1ResponseWire element in items)
{
SszCodecHelpers.EncodeSszOffset(data.Slice(position, 4), offset);
position += 4;

var size = GetLength(element);
Encode(data.Slice(offset, size), element);
offset += size;
}
}

public static void Decode(ReadOnlySpan<byte> data, out GetBlobsV1ResponseWire container)
{
// At least 4 bytes are needed to read the offset.
SszCodecHelpers.ValidateSszMinimumLength(data.Length, 4, "GetBlobsV1ResponseWire");
container = new GetBlobsV1ResponseWire() ;

int offset = SszCodecHelpers.DecodeSszOffset(data.Slice(0, 4));
// The offset is passed to ValidateSszDynamicOffsets with the fixed part size of 4 before it is
// used to slice the tail.
SszCodecHelpers.ValidateSszDynamicOffsets(data, 4, "GetBlobsV1ResponseWire", offset);
// The count is checked before the entry array is decoded and allocated: 128 entries is 16,783,488
// bytes of tail, and a tail of 129 entries, 16,914,609 bytes, throws here. Integer division drops
// a partial entry, which the entry array decoder then rejects as not a multiple of 131121.
int entryCount = data.Slice(offset, data.Length - offset).Length / 131121;
if (entryCount > 128)
{
    throw new System.IO.InvalidDataException($"GetBlobsV1ResponseWire.Entries: list count {entryCount} exceeds SSZ limit 128");
}
BlobV1EntryWire.Decode(data.Slice(offset, data.Length - offset), out BlobV1EntryWire[] entries);
container.Entries = entries;
if (container.Entries is not null) SszCodecHelpers.ValidateSszListLimit(container.Entries.AsSpan().Length, 128, "GetBlobsV1ResponseWire", "Entries");
}

public static void Decode(ReadOnlySequence<byte> data, out GetBlobsV1ResponseWire container)
{
if (data.IsSingleSegment)
{
Decode(data.FirstSpan, out container);
return;
}

int len = (int)data.Length;
byte[] rented = ArrayPool<byte>.Shared.Rent(len);
try
{
data.CopyTo(rented.AsSpan(0, len));
Decode(rented.AsSpan(0, len), out container);
}
finally
{
ArrayPool<byte>.Shared.Return(rented);
}
}

/// <summary>
/// Offset-table layout: the first offset marks where the table ends, so in SSZ the item count is
/// that offset divided by 4; with the example from Encode above, 8 gives 2. Each item runs from its
/// offset to the next one.
/// </summary>
public static void Decode(ReadOnlySpan<byte> data, out GetBlobsV1ResponseWire[] container)
{
if (data.Length == 0)
{
container = Array.Empty<GetBlobsV1ResponseWire>();
return;
}

SszCodecHelpers.ValidateSszMinimumLength(data.Length, 4, "GetBlobsV1ResponseWire[]");
int firstOffset = SszCodecHelpers.DecodeSszOffset(data.Slice(0, 4));
int count = SszCodecHelpers.ValidateSszVariableItemCount(data, firstOffset, "GetBlobsV1ResponseWire[]");
container = new GetBlobsV1ResponseWire[count];
int start = firstOffset;
int offsetPosition = 4;
for (int i = 0; i < count - 1; i++)
{
    int end = SszCodecHelpers.DecodeSszOffset(data.Slice(offsetPosition, 4));
    // Each next offset is validated against the current start before slicing, so slice lengths
    // come only from checked offsets.
    SszCodecHelpers.ValidateSszNextOffset(data, start, end, "GetBlobsV1ResponseWire[]");
    Decode(data.Slice(start, end - start), out GetBlobsV1ResponseWire element);
    start = end;
    container[i] = element;
    offsetPosition += 4;
}

// The last item has no following offset and takes the rest of data.
Decode(data.Slice(start), out GetBlobsV1ResponseWire lastElement);
container[count - 1] = lastElement;
}

public static void Merkleize(GetBlobsV1ResponseWire container, out UInt256 root)
{
if (container.Entries is not null) SszCodecHelpers.ValidateSszListLimit(container.Entries.AsSpan().Length, 128, "GetBlobsV1ResponseWire", "Entries");
// A single leaf: the response root is the root of its Entries list, computed with limit 128 and
// the entry count mixed in; a null list is passed as an empty span, giving the same root as an
// empty array.
Span<UInt256> data = stackalloc UInt256[1];
var merkleizer = new Merkleizer(data);
UInt256 entriesRoot;
if (container.Entries is null) BlobV1EntryWire.MerkleizeList(System.ReadOnlySpan<BlobV1EntryWire>.Empty, 128, out entriesRoot); else BlobV1EntryWire.MerkleizeList(container.Entries.AsSpan(), 128, out entriesRoot);
merkleizer.Feed(entriesRoot);
merkleizer.CalculateRoot(out root);
}

public static void MerkleizeVector(ReadOnlySpan<GetBlobsV1ResponseWire> container, out UInt256 root)
{
int count = container.Length;
var roots = ArrayPool<UInt256>.Shared.Rent(count);
try
{
for (int i = 0; i < count; ++i)
{
Merkleize(container[i], out roots[i]);
}

Merkle.Merkleize(out root, roots.AsSpan(0, count));
}
finally
{
ArrayPool<UInt256>.Shared.Return(roots);
}
}

/// <summary>
/// As with the inner structs, the list variant merkleizes against limit and mixes in the count,
/// while the progressive variant below passes 1 to MerkleizeProgressive in place of a limit.
/// </summary>
public static void MerkleizeList(ReadOnlySpan<GetBlobsV1ResponseWire> container, ulong limit, out UInt256 root)
{
int count = container.Length;
var roots = ArrayPool<UInt256>.Shared.Rent(count);
try
{
for (int i = 0; i < count; ++i)
{
Merkleize(container[i], out roots[i]);
}

Merkle.Merkleize(out root, roots.AsSpan(0, count), limit);
}
finally
{
ArrayPool<UInt256>.Shared.Return(roots);
}
Merkle.MixIn(ref root, count);
}

public static void MerkleizeProgressiveList(ReadOnlySpan<GetBlobsV1ResponseWire> container, out UInt256 root)
{
int count = container.Length;
var roots = ArrayPool<UInt256>.Shared.Rent(count);
try
{
for (int i = 0; i < count; ++i)
{
Merkleize(container[i], out roots[i]);
}

Merkle.MerkleizeProgressive(out root, roots.AsSpan(0, count), 1);
}
finally
{
ArrayPool<UInt256>.Shared.Return(roots);
}
Merkle.MixIn(ref root, count);
}
}
}
