using System;
using System.Collections;

namespace Valteren.Serialization.Ssz;

public static class Ssz
{
    /// <summary>Writes a bitvector: bit i goes to byte i / 8 at bit i % 8; spare bits stay zero.</summary>
    public static void Encode(Span<byte> data, BitArray bits)
    {
        data[..((bits.Length + 7) / 8)].Clear();
        for (int i = 0; i < bits.Length; i++)
        {
            if (bits[i]) data[i >> 3] |= (byte)(1 << (i & 7));
        }
    }
}
