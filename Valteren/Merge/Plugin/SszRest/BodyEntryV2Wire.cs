/*
 * Serializes, deserializes and hashes, in SSZ form, one availability flag paired with a payload
 * body, and lists of such pairs. The fixed part is five bytes: a one-byte boolean, then a
 * four-byte offset that is always 5, pointing to the body's own encoding, which fills the rest.
 * The byte-array encoders size their buffer with the matching GetLength and fill it through the
 * span encoders, so length and layout must stay in step. Lists put a table of four-byte offsets
 * ahead of the items. The three list hash methods hash each item first and then combine the roots.
 */
using System;
using System.Buffers;
using System.Runtime.Intrinsics;
using Valteren.Serialization;
using Valteren.Serialization.Ssz;
using Valteren.Serialization.Ssz.Merkleization;
using Valteren.Int256;

namespace Valteren.Merge.Plugin.SszRest;

public partial struct BodyEntryV2Wire : ISszCodec<BodyEntryV2Wire>
{
  public static int GetLength(BodyEntryV2Wire container)
  {
    // Five bytes of fixed part: one for Available and four for the Body offset.
    int length = 5;
    length += ExecutionPayloadBodyV2Wire.GetLength(container.Body);
    return length;
  }

  public static int GetLength(ReadOnlySpan<BodyEntryV2Wire> container)
  {
    // Each item costs a four-byte offset plus its own length. For example, entries with bodies of
    // 10 and 20 bytes give 8 + 15 + 25 = 48.
    int length = container.Length * 4;
    foreach (BodyEntryV2Wire containerInnerItem in container)
    {
      length += GetLength(containerInnerItem);
    }
    return length;
  }

  public static byte[] Encode(BodyEntryV2Wire container)
{
  byte[] buffer = GC.AllocateUninitializedArray<byte>(GetLength(container));
  Encode(buffer, container);
  return buffer;
}

public static void Encode(Span<byte> data, BodyEntryV2Wire container)
{
  int bodyOffset = 5;
  SszBasicTypeConverters.BooleanSszBasicTypeConverter.ToSpan(data.Slice(0, 1), container.Available);
  Valteren.Serialization.SszCodecHelpers.EncodeSszOffset(data.Slice(1, 4), bodyOffset);
  // The body gets every byte after the offset, so data must be exactly GetLength(container) long.
  ExecutionPayloadBodyV2Wire.Encode(data.Slice(bodyOffset, data.Length - bodyOffset), container.Body);
}

public static byte[] Encode(ReadOnlySpan<BodyEntryV2Wire> items)
{
  byte[] buffer = GC.AllocateUninitializedArray<byte>(GetLength(items));
  Encode(buffer, items);
  return buffer;
}

public static void Encode(Span<byte> data, ReadOnlySpan<BodyEntryV2Wire> items)
{
  // Item data starts right after the offset table. Each item's start is written into the table
  // before the item itself is encoded.
  int dataOffset = items.Length * 4;
  int offsetPosition = 0;
  foreach (BodyEntryV2Wire containerInnerItem in items)
  {
    Valteren.Serialization.SszCodecHelpers.EncodeSszOffset(data.Slice(offsetPosition, 4), dataOffset);
    offsetPosition += 4;
    int itemLength = GetLength(containerInnerItem);
    Encode(data.Slice(dataOffset, itemLength), containerInnerItem);
    dataOffset += itemLength;
  }
}

public static void Decode(ReadOnlySpan<byte> data, out BodyEntryV2Wire container)
{
  // Fewer than five bytes cannot hold the flag and the offset, so this is checked before any
  // slicing.
  Valteren.Serialization.SszCodecHelpers.ValidateSszMinimumLength(data.Length, 5, nameof(BodyEntryV2Wire));
  container = default;
  container.Available = SszBasicTypeConverters.BooleanSszBasicTypeConverter.FromSpan(data.Slice(0, 1));
  int bodyOffset = Valteren.Serialization.SszCodecHelpers.DecodeSszOffset(data.Slice(1, 4));
  // Checks the body offset against the five-byte fixed part and the data length before the offset
  // is used to slice.
  Valteren.Serialization.SszCodecHelpers.ValidateSszDynamicOffsets(data, 5, nameof(BodyEntryV2Wire), bodyOffset);
  ExecutionPayloadBodyV2Wire.Decode(data.Slice(bodyOffset, data.Length - bodyOffset), out ExecutionPayloadBodyV2Wire body);container.Body = body;
}
public static void Decode(ReadOnlySequence<byte> data, out BodyEntryV2Wire container)
{
  if (data.IsSingleSegment)
  {
    Decode(data.FirstSpan, out container);
    return;
  }

  // A multi-segment sequence is copied into one pooled buffer. The pool may hand back a larger
  // array, so only the first length bytes are used.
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
public static void Decode(ReadOnlySpan<byte> data, out BodyEntryV2Wire[] container)
{
  // Zero bytes decode as an empty array, which is what the span encoder writes for an empty list.
  if (data.Length == 0)
  {
    container = [];
    return;
  }

  Valteren.Serialization.SszCodecHelpers.ValidateSszMinimumLength(data.Length, 4, nameof(BodyEntryV2Wire) + "[]");
        int firstOffset = Valteren.Serialization.SszCodecHelpers.DecodeSszOffset(data.Slice(0, 4));
        // In SSZ the first offset equals the size of the offset table, so it fixes the item count:
        // a first offset of 12 means three items.
        int count = Valteren.Serialization.SszCodecHelpers.ValidateSszVariableItemCount(data, firstOffset, nameof(BodyEntryV2Wire) + "[]");
        container = new BodyEntryV2Wire[count];
  int index = 0;
  int currentOffset = firstOffset;
  int offsetPosition = 4;
  // Each item except the last ends where the next offset points. The last one runs to the end of
  // data.
  while (index < count - 1)
  {
    int nextOffset = Valteren.Serialization.SszCodecHelpers.DecodeSszOffset(data.Slice(offsetPosition, 4));
        Valteren.Serialization.SszCodecHelpers.ValidateSszNextOffset(data, currentOffset, nextOffset, nameof(BodyEntryV2Wire) + "[]");
        Decode(data.Slice(currentOffset, nextOffset - currentOffset), out container[index]);
    currentOffset = nextOffset;
    ++index;
    offsetPosition += 4;
  }

  Decode(data.Slice(currentOffset), out container[index]);
}

public static void Merkleize(BodyEntryV2Wire container, out UInt256 root)
{
  // Two chunks, one per field in declaration order: the flag, then the body root.
  Span<UInt256> chunks = stackalloc UInt256[2];
  Merkleizer merkleizer = new Merkleizer(chunks);
  SszBasicTypeConverters.BooleanSszBasicTypeConverter.Feed(ref merkleizer, container.Available);
  ExecutionPayloadBodyV2Wire.Merkleize(container.Body, out UInt256 bodyRoot);merkleizer.Feed(bodyRoot);
  merkleizer.CalculateRoot(out root);
}

public static void MerkleizeVector(scoped ReadOnlySpan<BodyEntryV2Wire> container, out UInt256 root)
{
  int itemCount = container.Length;
  UInt256[] chunkPoolLease = ArrayPool<UInt256>.Shared.Rent(itemCount);
  try
  {
    for (int i = 0; i < itemCount; i++)
    {
      // The rented array may be longer than itemCount, so only the first itemCount slots are
      // filled and hashed.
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

public static void MerkleizeList(scoped ReadOnlySpan<BodyEntryV2Wire> container, ulong limit, out UInt256 root)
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

public static void MerkleizeProgressiveList(scoped ReadOnlySpan<BodyEntryV2Wire> container, out UInt256 root)
{
  int itemCount = container.Length;
  UInt256[] chunkPoolLease = ArrayPool<UInt256>.Shared.Rent(itemCount);
  try
  {
    for (int i = 0; i < itemCount; i++)
    {
      Merkleize(container[i], out chunkPoolLease[i]);
    }

    // The progressive root also gets the item count mixed in afterwards.
    Merkle.MerkleizeProgressive(out root, new ReadOnlySpan<UInt256>(chunkPoolLease, 0, itemCount), 1);
  }
  finally
  {
    ArrayPool<UInt256>.Shared.Return(chunkPoolLease, clearArray: false);
  }

  Merkle.MixIn(ref root, itemCount);
}
}
