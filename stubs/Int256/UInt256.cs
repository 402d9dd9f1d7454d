// Stands in for the Int256 package's UInt256 (256-bit unsigned integer, four 64-bit limbs).
using System;
using System.Buffers.Binary;
using System.Globalization;
using System.Numerics;

namespace Valteren.Int256;

public readonly struct UInt256 : IEquatable<UInt256>
{
    public static readonly UInt256 Zero = default;
    public static readonly UInt256 One = new(1UL);

    private static readonly BigInteger Modulus = BigInteger.One << 256;

    // Least significant limb first.
    public readonly ulong u0;
    public readonly ulong u1;
    public readonly ulong u2;
    public readonly ulong u3;

    public UInt256(ulong value) => u0 = value;

    public UInt256(ulong u0, ulong u1, ulong u2, ulong u3)
    {
        this.u0 = u0;
        this.u1 = u1;
        this.u2 = u2;
        this.u3 = u3;
    }

    /// <summary>Reads up to 32 bytes; a shorter big-endian span is the low end of the number, as is a shorter little-endian one.</summary>
    public UInt256(ReadOnlySpan<byte> bytes, bool isBigEndian = false)
    {
        if (bytes.Length > 32) throw new ArgumentException("UInt256 takes at most 32 bytes.", nameof(bytes));
        Span<byte> le = stackalloc byte[32];
        le.Clear();
        if (isBigEndian)
        {
            for (int i = 0; i < bytes.Length; i++) le[i] = bytes[bytes.Length - 1 - i];
        }
        else
        {
            bytes.CopyTo(le);
        }

        u0 = BinaryPrimitives.ReadUInt64LittleEndian(le);
        u1 = BinaryPrimitives.ReadUInt64LittleEndian(le[8..]);
        u2 = BinaryPrimitives.ReadUInt64LittleEndian(le[16..]);
        u3 = BinaryPrimitives.ReadUInt64LittleEndian(le[24..]);
    }

    public bool IsZero => (u0 | u1 | u2 | u3) == 0;
    public bool IsOne => u0 == 1 && (u1 | u2 | u3) == 0;
    public bool IsUint64 => (u1 | u2 | u3) == 0;

    public static implicit operator UInt256(ulong value) => new(value);
    /// <summary>
    /// In this stub the conversion keeps only the low limb, so a value above long.MaxValue wraps
    /// without error (2^64 + 5 gives 5, and 2^63 gives long.MinValue), whereas the Int256 package
    /// throws OverflowException for such values.
    /// </summary>
    public static explicit operator long(UInt256 value) => (long)value.u0;
    public static explicit operator UInt256(BigInteger value) => FromBig(value);

    public static implicit operator BigInteger(UInt256 value)
    {
        Span<byte> le = stackalloc byte[32];
        value.ToLittleEndian(le);
        return new BigInteger(le, isUnsigned: true);
    }

    // Takes the value modulo 2^256.
    private static UInt256 FromBig(BigInteger value)
    {
        value %= Modulus;
        if (value.Sign < 0) value += Modulus;
        Span<byte> le = stackalloc byte[33];
        le.Clear();
        value.TryWriteBytes(le, out _, isUnsigned: true);
        return new UInt256(le[..32]);
    }

    public static UInt256 operator +(in UInt256 a, in UInt256 b)
    {
        Add(a, b, out UInt256 res);
        return res;
    }

    public static UInt256 operator *(in UInt256 a, in UInt256 b)
    {
        Multiply(a, b, out UInt256 res);
        return res;
    }

    public static bool operator ==(in UInt256 a, in UInt256 b) => a.Equals(b);
    public static bool operator !=(in UInt256 a, in UInt256 b) => !a.Equals(b);
    public static bool operator <(in UInt256 a, in UInt256 b) => a.CompareTo(b) < 0;
    public static bool operator >(in UInt256 a, in UInt256 b) => a.CompareTo(b) > 0;

    /// <returns>true when the sum wrapped past 2^256.</returns>
    public static bool Add(in UInt256 a, in UInt256 b, out UInt256 res)
    {
        ulong carry = 0;
        ulong r0 = AddWithCarry(a.u0, b.u0, ref carry);
        ulong r1 = AddWithCarry(a.u1, b.u1, ref carry);
        ulong r2 = AddWithCarry(a.u2, b.u2, ref carry);
        ulong r3 = AddWithCarry(a.u3, b.u3, ref carry);
        res = new UInt256(r0, r1, r2, r3);
        return carry != 0;
    }

    /// <returns>true when the product does not fit 256 bits (res holds it modulo 2^256).</returns>
    public static bool Multiply(in UInt256 a, in UInt256 b, out UInt256 res)
    {
        BigInteger product = (BigInteger)a * (BigInteger)b;
        res = FromBig(product);
        return product >= Modulus;
    }

    private static ulong AddWithCarry(ulong x, ulong y, ref ulong carry)
    {
        ulong sum = x + y + carry;
        carry = (sum < x || (carry == 1 && sum == x)) ? 1UL : 0UL;
        return sum;
    }

    public bool Equals(UInt256 other) => u0 == other.u0 && u1 == other.u1 && u2 == other.u2 && u3 == other.u3;
    public override bool Equals(object? obj) => obj is UInt256 other && Equals(other);
    public override int GetHashCode() => HashCode.Combine(u0, u1, u2, u3);

    public int CompareTo(UInt256 other)
    {
        if (u3 != other.u3) return u3 < other.u3 ? -1 : 1;
        if (u2 != other.u2) return u2 < other.u2 ? -1 : 1;
        if (u1 != other.u1) return u1 < other.u1 ? -1 : 1;
        return u0.CompareTo(other.u0);
    }

    public void ToBigEndian(Span<byte> target)
    {
        if (target.Length < 32) throw new ArgumentException("The target needs 32 bytes.", nameof(target));
        BinaryPrimitives.WriteUInt64BigEndian(target, u3);
        BinaryPrimitives.WriteUInt64BigEndian(target[8..], u2);
        BinaryPrimitives.WriteUInt64BigEndian(target[16..], u1);
        BinaryPrimitives.WriteUInt64BigEndian(target[24..], u0);
    }

    public byte[] ToBigEndian()
    {
        byte[] bytes = new byte[32];
        ToBigEndian(bytes);
        return bytes;
    }

    public void ToLittleEndian(Span<byte> target)
    {
        if (target.Length < 32) throw new ArgumentException("The target needs 32 bytes.", nameof(target));
        BinaryPrimitives.WriteUInt64LittleEndian(target, u0);
        BinaryPrimitives.WriteUInt64LittleEndian(target[8..], u1);
        BinaryPrimitives.WriteUInt64LittleEndian(target[16..], u2);
        BinaryPrimitives.WriteUInt64LittleEndian(target[24..], u3);
    }

    public byte[] ToLittleEndian()
    {
        byte[] bytes = new byte[32];
        ToLittleEndian(bytes);
        return bytes;
    }

    public override string ToString() => ((BigInteger)this).ToString(CultureInfo.InvariantCulture);

    /// <summary>"0x"-prefixed lower-case hex; with skipLeadingZeros zero is "0x0".</summary>
    public string ToHexString(bool skipLeadingZeros)
    {
        string hex = Convert.ToHexStringLower(ToBigEndian());
        if (skipLeadingZeros)
        {
            hex = hex.TrimStart('0');
            if (hex.Length == 0) hex = "0";
        }

        return "0x" + hex;
    }

    public static bool TryParse(string? value, out UInt256 result)
    {
        result = Zero;
        if (string.IsNullOrEmpty(value)) return false;
        BigInteger big;
        if (value.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
        {
            ReadOnlySpan<char> digits = value.AsSpan(2);
            if (digits.Length == 0 || digits.Length > 64) return false;
            if (!BigInteger.TryParse(string.Concat("0", digits), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out big)) return false;
        }
        else if (!BigInteger.TryParse(value, NumberStyles.None, CultureInfo.InvariantCulture, out big))
        {
            return false;
        }

        if (big.Sign < 0 || big >= Modulus) return false;
        result = FromBig(big);
        return true;
    }
}
