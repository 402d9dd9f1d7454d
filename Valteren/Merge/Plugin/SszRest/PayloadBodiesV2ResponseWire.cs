/*
 * Serializes, deserializes and hashes, in SSZ form, a response whose only field is a list of up to
 * 32 body entries, and lists of such responses. The fixed part is one four-byte offset, always 4,
 * followed by the entry list as BodyEntryV2Wire encodes it. GetLength, Encode and Merkleize each
 * check the 32-entry limit first. Decode checks that limit both before and after decoding the
 * entries. A null Entries is written as no bytes and hashed as an empty list, and those bytes
 * decode back as an empty array, not null.
 */
using System;
using System.Buffers;
using System.Runtime.Intrinsics;
using Valteren.Serialization;
using Valteren.Serialization.Ssz;
using Valteren.Serialization.Ssz.Merkleization;
using Valteren.Int256;
using System.IO;

namespace Valteren.Merge.Plugin.SszRest;

public partial struct PayloadBodiesV2ResponseWire : ISszCodec<PayloadBodiesV2ResponseWire>
{
  public static int GetLength(PayloadBodiesV2ResponseWire container)
  {
    // Rejects more than 32 entries before sizing, so the array encoder never allocates for an
    // oversized list.
    if (container.Entries is not null) Valteren.Serialization.SszCodecHelpers.ValidateSszListLimit(container.Entries.AsSpan().Length, 32, nameof(PayloadBodiesV2ResponseWire), "Entries");
        // Four bytes for the offset plus the entries' offset table and data. A null list counts as
        // zero, for a total of 4.
        int length = 4 + ((container.Entries == null ? 0 : BodyEntryV2Wire.GetLength(container.Entries.AsSpan())));
    return length;
  }

  public static int GetLength(ReadOnlySpan<PayloadBodiesV2ResponseWire> container)
  {
    // Same rule as for entries: each response costs a four-byte offset plus its own length.
    int length = container.Length * 4;
    foreach (PayloadBodiesV2ResponseWire containerInnerItem in container)
    {
      length += GetLength(containerInnerItem);
    }
    return length;
  }

  public static byte[] Encode(PayloadBodiesV2ResponseWire container)
{
  byte[] buffer = GC.AllocateUninitializedArray<byte>(GetLength(container));
  Encode(buffer, container);
  return buffer;
}

public static void Encode(Span<byte> data, PayloadBodiesV2ResponseWire container)
{
  if (container.Entries is not null) Valteren.Serialization.SszCodecHelpers.ValidateSszListLimit(container.Entries.AsSpan().Length, 32, nameof(PayloadBodiesV2ResponseWire), "Entries");
        // The entry list always starts right after the single four-byte offset.
        int entriesOffset = 4;
  Valteren.Serialization.SszCodecHelpers.EncodeSszOffset(data.Slice(0, 4), entriesOffset);
  // A null list writes nothing after the offset, giving the same bytes as an empty list.
  if (container.Entries != null) BodyEntryV2Wire.Encode(data.Slice(entriesOffset, data.Length - entriesOffset), container.Entries.AsSpan());
}

public static byte[] Encode(ReadOnlySpan<PayloadBodiesV2ResponseWire> items)
{
  byte[] buffer = GC.AllocateUninitializedArray<byte>(GetLength(items));
  Encode(buffer, items);
  return buffer;
}

public static void Encode(Span<byte> data, ReadOnlySpan<PayloadBodiesV2ResponseWire> items)
{
  int dataOffset = items.Length * 4;
  int offsetPosition = 0;
  foreach (PayloadBodiesV2ResponseWire containerInnerItem in items)
  {
    Valteren.Serialization.SszCodecHelpers.EncodeSszOffset(data.Slice(offsetPosition, 4), dataOffset);
    offsetPosition += 4;
    int itemLength = GetLength(containerInnerItem);
    Encode(data.Slice(dataOffset, itemLength), containerInnerItem);
    dataOffset += itemLength;
  }
}

public static void Decode(ReadOnlySpan<byte> data, out PayloadBodiesV2ResponseWire container)
{
  // Four bytes are the least that can hold the entries offset.
  Valteren.Serialization.SszCodecHelpers.ValidateSszMinimumLength(data.Length, 4, nameof(PayloadBodiesV2ResponseWire));
  container = default;
  int entriesOffset = Valteren.Serialization.SszCodecHelpers.DecodeSszOffset(data.Slice(0, 4));
  // Checks the entries offset against the four-byte fixed part and the data length before slicing
  // with it.
  Valteren.Serialization.SszCodecHelpers.ValidateSszDynamicOffsets(data, 4, nameof(PayloadBodiesV2ResponseWire), entriesOffset);
  // With four or more bytes left, the entry list's first offset divided by four is its entry
  // count. This lets a count over 32 be rejected before BodyEntryV2Wire.Decode allocates that many
  // entries: a first offset of 132 gives 33 and throws. With fewer bytes, the early check is
  // skipped and the entries decoder handles them.
  if (data.Slice(entriesOffset, data.Length - entriesOffset).Length >= 4)
  {
    int entryCount = Valteren.Serialization.SszCodecHelpers.DecodeSszOffset(data.Slice(entriesOffset, data.Length - entriesOffset).Slice(0, 4)) / 4;
    if (entryCount > 32)
    {
      throw new InvalidDataException($"{nameof(PayloadBodiesV2ResponseWire)}.{nameof(Entries)}: list count {entryCount} exceeds SSZ limit 32");
    }
  }
  BodyEntryV2Wire.Decode(data.Slice(entriesOffset, data.Length - entriesOffset), out BodyEntryV2Wire[] entries);container.Entries = entries;
  // The decoded array is checked again against the same limit of 32.
  if (container.Entries is not null) Valteren.Serialization.SszCodecHelpers.ValidateSszListLimit(container.Entries.AsSpan().Length, 32, nameof(PayloadBodiesV2ResponseWire), "Entries");
}
public static void Decode(ReadOnlySequence<byte> data, out PayloadBodiesV2ResponseWire container)
{
  if (data.IsSingleSegment)
  {
    Decode(data.FirstSpan, out container);
    return;
  }

  // A multi-segment sequence is copied into one pooled buffer, and only its first length bytes are
  // used.
  int length = (int)data.Length;
  byte[] rented = ArrayPool<byte>.Shared.Rent(length);
  try
  {
    data.CopyTo(rented.AsSpan(0, length));
    Decode(rented.AsSpan(0, length), out container);
  }
  finally
  {
    ArrayPool<byte>.Shared.Return(rented, clearArray: false);
  }
}
public static void Decode(ReadOnlySpan<byte> data, out PayloadBodiesV2ResponseWire[] container)
{
  // Zero bytes decode as an empty array, matching an encoded empty list.
  if (data.Length == 0)
  {
    container = [];
    return;
  }

  Valteren.Serialization.SszCodecHelpers.ValidateSszMinimumLength(data.Length, 4, nameof(PayloadBodiesV2ResponseWire) + "[]");
        int firstOffset = Valteren.Serialization.SszCodecHelpers.DecodeSszOffset(data.Slice(0, 4));
        // The first offset is the size of the offset table, so it fixes the count: 8 means two
        // responses.
        int count = Valteren.Serialization.SszCodecHelpers.ValidateSszVariableItemCount(data, firstOffset, nameof(PayloadBodiesV2ResponseWire) + "[]");
        container = new PayloadBodiesV2ResponseWire[count];
  int index = 0;
  int currentOffset = firstOffset;
  int offsetPosition = 4;
  // Each response except the last ends where the next offset points. The last one runs to the end
  // of data.
  while (index < count - 1)
  {
    int nextOffset = Valteren.Serialization.SszCodecHelpers.DecodeSszOffset(data.Slice(offsetPosition, 4));
        Valteren.Serialization.SszCodecHelpers.ValidateSszNextOffset(data, currentOffset, nextOffset, nameof(PayloadBodiesV2ResponseWire) + "[]");
        Decode(data.Slice(currentOffset, nextOffset - currentOffset), out container[index]);
    currentOffset = nextOffset;
    ++index;
    offsetPosition += 4;
  }

  Decode(data.Slice(currentOffset), out container[index]);
}

public static void Merkleize(PayloadBodiesV2ResponseWire container, out UInt256 root)
{
  if (container.Entries is not null) Valteren.Serialization.SszCodecHelpers.ValidateSszListLimit(container.Entries.AsSpan().Length, 32, nameof(PayloadBodiesV2ResponseWire), "Entries");
        // One chunk, because the container has a single field.
        Span<UInt256> chunks = stackalloc UInt256[1];
  Merkleizer merkleizer = new Merkleizer(chunks);
  UInt256 entriesRoot;
  // A null list is hashed as an empty list under the same limit of 32, so null and empty give the
  // same root.
  if (container.Entries == null) BodyEntryV2Wire.MerkleizeList(ReadOnlySpan<BodyEntryV2Wire>.Empty, 32, out entriesRoot);else BodyEntryV2Wire.MerkleizeList(container.Entries.AsSpan(), 32, out entriesRoot);merkleizer.Feed(entriesRoot);
  merkleizer.CalculateRoot(out root);
}

public static void MerkleizeVector(scoped ReadOnlySpan<PayloadBodiesV2ResponseWire> container, out UInt256 root)
{
  int itemCount = container.Length;
  // The rented array may be longer than itemCount, so only the first itemCount slots are filled
  // and hashed.
  UInt256[] chunkPoolLease = ArrayPool<UInt256>.Shared.Rent(itemCount);
  try
  {
    for (int i = 0; i < itemCount; i++)
    {
      Merkleize(container[i], out chunkPoolLease[i]);
    }

    // Unlike the list forms, no length is mixed in here.
    Merkle.Merkleize(out root, new ReadOnlySpan<UInt256>(chunkPoolLease, 0, itemCount), 0);
  }
  finally
  {
    ArrayPool<UInt256>.Shared.Return(chunkPoolLease, clearArray: false);
  }
}

public static void MerkleizeList(scoped ReadOnlySpan<PayloadBodiesV2ResponseWire> container, ulong limit, out UInt256 root)
{
  int itemCount = container.Length;
  UInt256[] chunkPoolLease = ArrayPool<UInt256>.Shared.Rent(itemCount);
  try
  {
    for (int i = 0; i < itemCount; i++)
    {
      Merkleize(container[i], out chunkPoolLease[i]);
    }

    Merkle.Merkleize(out root, new ReadOnlySpan<UInt256>(chunkPoolLease, 0, itemCount), limit);
  }
  finally
  {
    ArrayPool<UInt256>.Shared.Return(chunkPoolLease, clearArray: false);
  }

  // Mixing in the item count makes the root depend on the list's length as well as its items.
  Merkle.MixIn(ref root, itemCount);
}

public static void MerkleizeProgressiveList(scoped ReadOnlySpan<PayloadBodiesV2ResponseWire> container, out UInt256 root)
{
  int itemCount = container.Length;
  UInt256[] chunkPoolLease = ArrayPool<UInt256>.Shared.Rent(itemCount);
  try
  {
    for (int i = 0; i < itemCount; i++)
    {
      Merkleize(container[i], out chunkPoolLease[i]);
    }

    Merkle.MerkleizeProgressive(out root, new ReadOnlySpan<UInt256>(chunkPoolLease, 0, itemCount), 1);
  }
  finally
  {
    ArrayPool<UInt256>.Shared.Return(chunkPoolLease, clearArray: false);
  }

  // The progressive root also gets the item count mixed in afterwards.
  Merkle.MixIn(ref root, itemCount);
}
}
