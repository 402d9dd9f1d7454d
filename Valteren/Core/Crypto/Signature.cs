using System;
using System.Buffers;
using System.Runtime.InteropServices;

namespace Valteren.Core.Crypto;

/// <summary>
/// An ECDSA signature: 64 bytes r‖s plus V. V is 27/28 before EIP-155 and 35 + 2·chainId + recoveryId after it.
/// </summary>
public class Signature : MemoryManager<byte>
{
    private const int Length = 64;
    private const ulong VOffset = 27;

    private readonly byte[] _bytes = new byte[Length];

    /// <summary>Takes r‖s from the first 64 bytes and sets V to 27 + recoveryId.</summary>
    public Signature(ReadOnlySpan<byte> bytes, int recoveryId)
    {
        if (bytes.Length < Length) throw new ArgumentException($"A signature has {Length} bytes, not {bytes.Length}.", nameof(bytes));
        bytes[..Length].CopyTo(_bytes);
        V = (ulong)recoveryId + VOffset;
    }

    /// <summary>r and s big-endian, each at most 32 bytes (right-aligned), and V as written in the transaction.</summary>
    public Signature(ReadOnlySpan<byte> r, ReadOnlySpan<byte> s, ulong v)
    {
        if (r.Length > 32 || s.Length > 32) throw new ArgumentException("r and s have at most 32 bytes each.");
        r.CopyTo(_bytes.AsSpan(32 - r.Length, r.Length));
        s.CopyTo(_bytes.AsSpan(Length - s.Length, s.Length));
        V = v;
    }

    /// <summary>r‖s.</summary>
    public Span<byte> Bytes => _bytes;

    public override Memory<byte> Memory => CreateMemory(Length);

    public ulong V { get; set; }

    public ulong? ChainId => V < 35 ? null : (V + V % 2 - 36) / 2;

    public byte RecoveryId => GetRecoveryId(V);

    public Memory<byte> R => Memory[..32];

    public Memory<byte> S => Memory[32..];

    /// <summary>r‖s‖recoveryId, 65 bytes.</summary>
    public byte[] BytesWithRecovery
    {
        get
        {
            byte[] result = new byte[Length + 1];
            _bytes.CopyTo(result, 0);
            result[Length] = RecoveryId;
            return result;
        }
    }

    public static byte GetRecoveryId(ulong v) => v <= VOffset + 1 ? (byte)(v - VOffset) : (byte)(1 - v % 2);

    public override Span<byte> GetSpan() => _bytes;

    public override unsafe MemoryHandle Pin(int elementIndex = 0)
    {
        GCHandle handle = GCHandle.Alloc(_bytes, GCHandleType.Pinned);
        return new MemoryHandle((byte*)handle.AddrOfPinnedObject() + elementIndex, handle, this);
    }

    public override void Unpin() { }

    protected override void Dispose(bool disposing) { }

    public override string ToString() => $"0x{Convert.ToHexStringLower(_bytes)}{Convert.ToHexStringLower([(byte)V])}";
}
