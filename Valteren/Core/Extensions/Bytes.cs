using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Valteren.Core.Extensions;

/// <summary>Byte helpers: copying and "0x" hex text.</summary>
public static class Bytes
{
    public static readonly byte[] Empty = [];

    public static void Copy(ReadOnlySpan<byte> source, Span<byte> target) => source.CopyTo(target);

    public static string ToHexString(this byte[] bytes, bool withZeroX = false) => ToHexString((ReadOnlySpan<byte>)bytes, withZeroX);

    public static string ToHexString(this ReadOnlySpan<byte> bytes, bool withZeroX = false)
    {
        string hex = Convert.ToHexStringLower(bytes);
        return withZeroX ? "0x" + hex : hex;
    }

    /// <summary>Reads hex text with or without "0x"; an odd digit count gets a leading zero.</summary>
    public static byte[] FromHexString(string hex) => FromHexString(hex.AsSpan());

    public static byte[] FromHexString(ReadOnlySpan<char> hex)
    {
        if (hex.StartsWith("0x", StringComparison.OrdinalIgnoreCase)) hex = hex[2..];
        if (hex.Length % 2 == 0) return Convert.FromHexString(hex);
        Span<char> padded = hex.Length < 512 ? stackalloc char[hex.Length + 1] : new char[hex.Length + 1];
        padded[0] = '0';
        hex.CopyTo(padded[1..]);
        return Convert.FromHexString(padded);
    }

    /// <summary>True for a span that points nowhere (as a store returns for a missing key), unlike an empty one.</summary>
    public static bool IsNull(this Span<byte> span) => Unsafe.IsNullRef(ref MemoryMarshal.GetReference(span));
}
