using System.Buffers;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Valteren.Core.Crypto;

namespace Valteren.Evm.CodeAnalysis;

/// <summary>
/// Memory that holds contract code for execution: the code followed by zero bytes, so that reads
/// just past the end (a PUSH at the last byte) see zeros.
/// </summary>
public static class ExecutableCodeMemory
{
    /// <summary>Zero bytes kept after the code.</summary>
    public const int Padding = 34;

    /// <summary>A copy of <paramref name="code"/> in a new padded array.</summary>
    public static ReadOnlyMemory<byte> Copy(ReadOnlySpan<byte> code)
    {
        byte[] memory = new byte[code.Length + Padding];
        code.CopyTo(memory);
        return memory.AsMemory(0, code.Length);
    }

    /// <summary>
    /// Writes <paramref name="code"/> at the start of <paramref name="destination"/> (which must hold
    /// the code and the padding), zeroes the rest, sets <paramref name="hash"/> to the code's Keccak
    /// and returns the placed code. The destination must stay alive and fixed as long as the result
    /// is used.
    /// </summary>
    public static unsafe ReadOnlyMemory<byte> Place(Span<byte> destination, ReadOnlySpan<byte> code, ref ValueHash256 hash)
    {
        ArgumentOutOfRangeException.ThrowIfLessThan(destination.Length, code.Length + Padding, nameof(destination));
        hash = ValueKeccak.Compute(code);
        code.CopyTo(destination);
        destination[code.Length..].Clear();
        byte* pointer = (byte*)Unsafe.AsPointer(ref MemoryMarshal.GetReference(destination));
        return new FixedMemory(pointer, code.Length).Memory;
    }

    /// <summary>Memory over bytes that do not move.</summary>
    private sealed unsafe class FixedMemory(byte* pointer, int length) : MemoryManager<byte>
    {
        public override Span<byte> GetSpan() => new(pointer, length);

        public override MemoryHandle Pin(int elementIndex = 0) => new(pointer + elementIndex);

        public override void Unpin() { }

        protected override void Dispose(bool disposing) { }
    }
}
