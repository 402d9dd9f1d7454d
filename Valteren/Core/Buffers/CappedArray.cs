using System;

namespace Valteren.Core.Buffers;

/// <summary>
/// An array and how many of its leading items are in use; a default value holds no array (<see cref="IsNull"/>),
/// unlike an empty one.
/// </summary>
public readonly struct CappedArray<T>
{
    private readonly T[]? _array;
    private readonly int _length;

    public CappedArray(T[]? array, int length)
    {
        ArgumentOutOfRangeException.ThrowIfGreaterThan(length, array?.Length ?? 0);
        _array = array;
        _length = length;
    }

    public CappedArray(T[]? array) : this(array, array?.Length ?? 0) { }

    public static implicit operator CappedArray<T>(T[]? array) => new(array);

    public static CappedArray<T> Empty => new([]);

    public int Length => _length;
    public bool IsNull => _array is null;
    public Span<T> AsSpan() => _array.AsSpan(0, _length);

    /// <summary>The items in use as an array of their own (the array itself when all are in use); null for no array.</summary>
    public T[]? ToArray() => _array is null ? null : _length == _array.Length ? _array : _array.AsSpan(0, _length).ToArray();
}
