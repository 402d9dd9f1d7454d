/*
 * Decodes a raw snappy block into a buffer the caller has sized. TryDecode first calls
 * TryReadDecodedLength to parse the leading varint, and refuses the block unless that length
 * equals the destination's length. It then walks the rest of the block as a tag stream, with s
 * indexing the input and d indexing the output. Literals copy input bytes straight across, and
 * copies repeat bytes already written to the destination. Truncated, out-of-range or short input
 * returns false rather than throwing.
 */
using System;
using System.Buffers.Binary;

namespace Valteren.Optimism.CL.P2P;

/// <summary>Raw snappy block decoding, as used for req/resp. Not the framing format.</summary>
/// <remarks>
/// The length varint is read by hand and never past its terminating byte.
/// </remarks>
internal static class GoSnappy
{
    // A 64-bit varint takes at most ten bytes.
    private const int MaxHeaderLength = 10;

    /// <summary>
    /// The low two bits of each tag select the element kind. Value 3, handled by the default case,
    /// is a copy with a four-byte offset.
    /// </summary>
    private const int TagLiteral = 0x00;
    private const int TagCopy1 = 0x01;
    private const int TagCopy2 = 0x02;

    public static bool TryReadDecodedLength(ReadOnlySpan<byte> block, out uint length, out int headerLength)
    {
        ulong value = 0;
        for (int i = 0; i < block.Length && i < MaxHeaderLength; i++)
        {
            byte current = block[i];
            value |= (ulong)(current & 0x7f) << (7 * i);
            if (current < 0x80)
            {
                // At the tenth byte only one bit still fits in 64 bits; anything above it would be
                // lost by the shift. Reject that, and any length that does not fit a uint.
                if ((i == 9 && current > 1) || value > uint.MaxValue)
                {
                    break;
                }

                length = (uint)value;
                headerLength = i + 1;
                return true;
            }
        }

        length = 0;
        headerLength = 0;
        return false;
    }

    // Copies may overlap their own destination (offset < length).
    public static bool TryDecode(ReadOnlySpan<byte> block, Span<byte> destination)
    {
        // The declared length must match the caller's buffer exactly, so the decoder never grows
        // or trims its output.
        if (!TryReadDecodedLength(block, out uint decodedLength, out int headerLength)
            || decodedLength != destination.Length)
        {
            return false;
        }

        ReadOnlySpan<byte> rest = block[headerLength..];
        int s = 0;
        int d = 0;
        while (s < rest.Length)
        {
            byte tag = rest[s++];

            if ((tag & 0x03) == TagLiteral)
            {
                // The upper six bits hold the literal length minus one.
                uint literalLength = (uint)(tag >> 2);

                // Tag values 60-63 mean the length follows as 1-4 little-endian bytes.
                if (literalLength >= 60)
                {
                    // For example, 61 in the upper bits means two extra bytes follow, read
                    // little-endian, which again hold the length minus one.
                    int bytes = (int)literalLength - 59;
                    if (bytes > rest.Length - s)
                    {
                        return false;
                    }

                    literalLength = 0;
                    for (int i = 0; i < bytes; i++)
                    {
                        literalLength |= (uint)rest[s + i] << (8 * i);
                    }
                    s += bytes;
                }

                // This is widened to long because a four-byte length of uint.MaxValue plus one
                // would wrap to zero as a uint.
                long literal = (long)literalLength + 1;
                if (literal > rest.Length - s || literal > destination.Length - d)
                {
                    return false;
                }

                rest.Slice(s, (int)literal).CopyTo(destination.Slice(d));
                s += (int)literal;
                d += (int)literal;
                continue;
            }

            int offset;
            int copyLength;
            switch (tag & 0x03)
            {
                case TagCopy1:
                    if (rest.Length - s < 1)
                    {
                        return false;
                    }
                    // The length is 4 to 11, taken from tag bits 2-4, and tag bits 5-7 become the
                    // offset's high three bits above the next byte, giving offsets 0 to 2047.
                    copyLength = 4 + ((tag >> 2) & 0x07);
                    offset = ((tag & 0xe0) << 3) | rest[s];
                    s++;
                    break;
                case TagCopy2:
                    if (rest.Length - s < 2)
                    {
                        return false;
                    }
                    copyLength = 1 + (tag >> 2);
                    offset = BinaryPrimitives.ReadUInt16LittleEndian(rest.Slice(s));
                    s += 2;
                    break;
                default:
                    if (rest.Length - s < 4)
                    {
                        return false;
                    }
                    copyLength = 1 + (tag >> 2);
                    offset = (int)BinaryPrimitives.ReadUInt32LittleEndian(rest.Slice(s));
                    s += 4;
                    break;
            }

            // A zero offset, or one reaching before the start of the output, is invalid. The uint
            // cast also rejects a four-byte offset above int.MaxValue that went negative in the
            // int cast.
            if (offset == 0 || (uint)offset > (uint)d || copyLength > destination.Length - d)
            {
                return false;
            }

            // Each chunk is at most the gap between d and source, so the copied range never
            // overlaps its target, and that gap grows as d advances. With offset 1 and length 5 at
            // d=10, the chunks are 1, 2 and 2 bytes, repeating the byte at index 9.
            int source = d - offset;
            int end = d + copyLength;
            while (d < end)
            {
                int chunk = Math.Min(d - source, end - d);
                destination.Slice(source, chunk).CopyTo(destination.Slice(d));
                d += chunk;
            }
        }

        // Output that stops short of the declared length fails.
        return d == destination.Length;
    }
}
