/*
 * Holds one piece of contract code together with its Keccak hash, which is computed on first use
 * and cleared whenever the code is replaced. `MoveToFront` takes codes whose bytes lie inside a
 * consumed input buffer and, when they appear in order, repacks them at 8-byte-aligned positions
 * from the front of that buffer. It stores the hash each placement computes. Any code that cannot
 * be placed is copied out through `ExecutableCodeMemory.Copy`. The return value is the number of
 * leading input bytes now in use.
 */
using System;
using System.Buffers;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Valteren.Core.Crypto;
using Valteren.Evm.CodeAnalysis;

namespace Valteren.Stateless.Execution.IO;

public sealed class WitnessCode
{
    public WitnessCode(ReadOnlySpan<byte> code)
    {
        Code = Hold(code);
    }

    internal WitnessCode(ReadOnlyMemory<byte> code)
    {
        Code = code;
    }

    private ReadOnlyMemory<byte> _code;

    public ReadOnlyMemory<byte> Code
    {
        get => _code;
        private set
        {
            _code = value;
            // Clearing the cached hash keeps `Hash` matching whatever bytes `Code` now refers to.
            _hash = null;
        }
    }

    public ReadOnlySpan<byte> AsSpan() => Code.Span;

    private ValueHash256? _hash;
    internal ValueHash256 Hash => _hash ??= ValueKeccak.Compute(Code.Span);

    private static ReadOnlyMemory<byte> Hold(ReadOnlySpan<byte> code) => ExecutableCodeMemory.Copy(code);

    internal static int PlaceInConsumedInput(SszWitnessCodes[] codes, ReadOnlySpan<byte> consumed)
    {
        return 0;
    }

    internal static unsafe int MoveToFront(SszWitnessCodes[] codes, ReadOnlySpan<byte> consumed)
    {
        byte* input = Address(consumed);
        byte* end = input + consumed.Length;

        byte* minimal = input;
        // The spans must lie in the input, in ascending address order and without overlap. Each
        // must start at or after the end of the previous one; otherwise every code is copied out.
        for (int j = 0; j < codes.Length; j++)
        {
            ReadOnlySpan<byte> s = codes[j].Bytes.Code.Span;
            byte* data = Address(s);
            if (data < minimal)
            {
                // Overlapping or out-of-input span.
                return CopyAll(codes);
            }

            minimal = data + s.Length;
        }

        if (minimal > end)
        {
            return CopyAll(codes);
        }

        byte* next = Align(input);
        ValueHash256 computedHash = default;
        for (int j = 0; j < codes.Length; j++)
        {
            WitnessCode code = codes[j].Bytes;
            ReadOnlySpan<byte> s = code.Code.Span;
            // A placed code may extend only up to where the next code's original bytes begin, so
            // unread source bytes are never overwritten. The last code may extend up to the input
            // end.
            byte* blockEnd = j + 1 < codes.Length ? Address(codes[j + 1].Bytes.Code.Span) : end;
            byte* dataEnd = next + s.Length + ExecutableCodeMemory.Padding;
            if (dataEnd <= blockEnd)
            {
                code.Code = ExecutableCodeMemory.Place(new Span<byte>(next, (int)(dataEnd - next)), s, ref computedHash);
                // The hash is stored after `Code` is set, because the setter clears `_hash`.
                code._hash = computedHash;
                next = Align(dataEnd);
            }
            else
            {
                code.Code = ExecutableCodeMemory.Copy(s);
            }
        }

        // If the packed area runs past the input, all of the input is reported as used.
        return next <= end ? (int)(next - input) : consumed.Length;
    }

    private static int CopyAll(SszWitnessCodes[] codes)
    {
        foreach (SszWitnessCodes container in codes)
        {
            container.Bytes.Code = ExecutableCodeMemory.Copy(container.Bytes.Code.Span);
        }

        // Zero means no input bytes were reused.
        return 0;
    }

    private static unsafe byte* Address(ReadOnlySpan<byte> span) => (byte*)Unsafe.AsPointer(in MemoryMarshal.GetReference(span));

    /// <summary>
    /// Rounds up to a multiple of 8: 0x1003 becomes 0x1008, and 0x1008 stays.
    /// </summary>
    private static unsafe byte* Align(byte* pointer) => (byte*)(((nint)pointer + 7) & ~7);
}
