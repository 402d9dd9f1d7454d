/*
 * Keeps its items in an array rented from the shared pool and grows by renting a larger array and
 * returning the old one. Count marks how many leading slots hold items. Removal and Clear reset
 * the freed slots to default. Dispose returns the array and leaves the list empty, so any span
 * taken earlier must not be used afterward.
 */
using System;
using System.Buffers;
using System.Collections;
using System.Collections.Generic;

namespace Valteren.Core.Collections;

/// <summary>A growable list on an array rented from <see cref="ArrayPool{T}.Shared"/>; Dispose returns the array.</summary>
public sealed class ArrayPoolList<T> : IList<T>, IOwnedReadOnlyList<T>
{
    private T[] _array;
    private int _count;

    public ArrayPoolList() : this(0) { }

    /// <summary>
    /// Capacity 0 uses an empty array and rents nothing; Rent may return a larger array than asked
    /// for, so capacity is a lower bound.
    /// </summary>
    public ArrayPoolList(int capacity) => _array = capacity == 0 ? [] : ArrayPool<T>.Shared.Rent(capacity);

    public ArrayPoolList(int capacity, IEnumerable<T> items) : this(capacity)
    {
        foreach (T item in items) Add(item);
    }

    /// <summary>A list of <paramref name="count"/> default items, to be filled through <see cref="AsSpan"/>.</summary>
    public ArrayPoolList(int capacity, int count) : this(Math.Max(capacity, count))
    {
        ArgumentOutOfRangeException.ThrowIfNegative(count);
        // A rented array may still hold an earlier renter's items, so the first count slots are
        // cleared before they become this list's items.
        Array.Clear(_array, 0, count);
        _count = count;
    }

    public static ArrayPoolList<T> Empty() => new(0);

    public int Count => _count;

    public bool IsReadOnly => false;

    public T this[int index]
    {
        // The uint cast turns a negative index into a huge value, so one comparison rejects
        // indexes below 0 and at or past Count.
        get => (uint)index < (uint)_count ? _array[index] : throw new ArgumentOutOfRangeException(nameof(index));
        set
        {
            if ((uint)index >= (uint)_count) throw new ArgumentOutOfRangeException(nameof(index));
            _array[index] = value;
        }
    }

    public Span<T> AsSpan() => _array.AsSpan(0, _count);

    ReadOnlySpan<T> IOwnedReadOnlyList<T>.AsSpan() => AsSpan();

    public void Add(T item)
    {
        if (_count == _array.Length) Grow();
        _array[_count++] = item;
    }

    public void Insert(int index, T item)
    {
        if ((uint)index > (uint)_count) throw new ArgumentOutOfRangeException(nameof(index));
        if (_count == _array.Length) Grow();
        // Shifts items from index through Count - 1 up by one; inserting at Count is allowed and
        // shifts nothing.
        Array.Copy(_array, index, _array, index + 1, _count - index);
        _array[index] = item;
        _count++;
    }

    public void RemoveAt(int index)
    {
        if ((uint)index >= (uint)_count) throw new ArgumentOutOfRangeException(nameof(index));
        _count--;
        Array.Copy(_array, index + 1, _array, index, _count - index);
        // Clears the freed last slot so it keeps no reference.
        _array[_count] = default!;
    }

    public bool Remove(T item)
    {
        int index = IndexOf(item);
        if (index < 0) return false;
        RemoveAt(index);
        return true;
    }

    public int IndexOf(T item) => Array.IndexOf(_array, item, 0, _count);

    public bool Contains(T item) => IndexOf(item) >= 0;

    public void Clear()
    {
        Array.Clear(_array, 0, _count);
        _count = 0;
    }

    public void CopyTo(T[] array, int arrayIndex) => Array.Copy(_array, 0, array, arrayIndex, _count);

    public IEnumerator<T> GetEnumerator()
    {
        for (int i = 0; i < _count; i++) yield return _array[i];
    }

    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

    public void Dispose()
    {
        T[] array = _array;
        _array = [];
        _count = 0;
        // The empty array used for capacity 0 was never rented, so only a non-empty array goes
        // back; a second Dispose finds the empty array and returns nothing.
        if (array.Length > 0) ArrayPool<T>.Shared.Return(array, clearArray: true);
    }

    private void Grow()
    {
        // Doubles the size, starting at 4 from an empty array: 0 becomes 4, then 8, or more if
        // Rent hands back a larger array.
        T[] larger = ArrayPool<T>.Shared.Rent(Math.Max(4, _array.Length * 2));
        Array.Copy(_array, larger, _count);
        if (_array.Length > 0) ArrayPool<T>.Shared.Return(_array, clearArray: true);
        _array = larger;
    }
}
