using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Valteren.Serialization.FluentRlp;

public ref partial struct RlpWriter
{
    /// <summary>
    /// The next count bytes at the write position; does not advance, callers add to _length
    /// after filling them. Length mode hands out shared scratch.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    private Span<byte> Reserve(int count)
    {
        if (_isContent && (uint)count <= (uint)(_destination.Length - _length))
            return _destination.Slice(_length, count);
        return MemoryMarshal.CreateSpan(ref ReserveSlow(count), count);
    }
}
