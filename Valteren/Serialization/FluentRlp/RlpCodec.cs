using System;
using System.Numerics;

namespace Valteren.Serialization.FluentRlp;

public static class RlpCodec
{
    /// <summary>
    /// Encoded size of a byte string of the given length with its prefix; a one-byte string is
    /// counted as 81 xx, so callers that may have a bare byte below 128 must not use it.
    /// </summary>
    public static int LengthOfString(int length)
    {
        ArgumentOutOfRangeException.ThrowIfNegative(length);
        if (length <= 55) return 1 + length;
        int lengthOfLength = sizeof(uint) - BitOperations.LeadingZeroCount((uint)length) / 8;
        return checked(1 + lengthOfLength + length);
    }
}
