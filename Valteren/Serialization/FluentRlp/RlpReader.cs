using System;
using System.Numerics;

namespace Valteren.Serialization.FluentRlp;

/// <summary>
/// Reads canonical RLP item by item, as RlpWriter writes it; malformed or non-canonical input
/// throws RlpReaderException.
/// </summary>
public ref struct RlpReader
{
    private readonly ReadOnlySpan<byte> _data;
    private int _position;

    public RlpReader(ReadOnlySpan<byte> data) => _data = data;

    public readonly bool HasNext => _position < _data.Length;

    /// <summary>
    /// Items from the position to the end, headers checked, nothing consumed.
    /// </summary>
    public readonly int CountItems()
    {
        int count = 0;
        for (int position = _position; position < _data.Length; count++)
            position = ReadHeader(position, out _, out int payloadStart) + payloadStart;
        return count;
    }

    /// <summary>
    /// The payload of the next byte string; a bare byte below 128 is its own payload.
    /// </summary>
    public ReadOnlySpan<byte> ReadBytes()
    {
        int length = ReadHeader(_position, out bool isList, out int start);
        if (isList) throw new RlpReaderException("RLP item is a list where a byte string was expected");
        _position = start + length;
        return _data.Slice(start, length);
    }

    /// <summary>
    /// A big-endian byte string without leading zeros; zero is the empty string 80.
    /// </summary>
    public T ReadInteger<T>() where T : IBinaryInteger<T>
    {
        ReadOnlySpan<byte> bytes = ReadBytes();
        if (bytes.Length != 0 && bytes[0] == 0) throw new RlpReaderException("RLP integer has a leading zero byte");
        if (!T.TryReadBigEndian(bytes, isUnsigned: true, out T value))
            throw new RlpReaderException($"RLP integer does not fit in {typeof(T).Name}");
        return value;
    }

    /// <summary>
    /// Runs func on a reader over the next list's payload; func must read every item of it.
    /// </summary>
    public TResult ReadSequence<TContext, TResult>(TContext ctx, RefRlpReaderFunc<TContext, TResult> func)
    {
        int length = ReadHeader(_position, out bool isList, out int start);
        if (!isList) throw new RlpReaderException("RLP item is a byte string where a list was expected");
        RlpReader inner = new(_data.Slice(start, length));
        TResult result = func(ref inner, ctx);
        if (inner.HasNext) throw new RlpReaderException("RLP list has items left unread");
        _position = start + length;
        return result;
    }

    /// <summary>
    /// Checks the item at position and returns its payload length, with where the payload starts.
    /// </summary>
    private readonly int ReadHeader(int position, out bool isList, out int payloadStart)
    {
        if (position >= _data.Length) throw new RlpReaderException("RLP input ended before the item");
        byte prefix = _data[position];
        isList = prefix >= 0xC0;
        if (prefix < 0x80)
        {
            payloadStart = position;
            return 1;
        }

        int shortBase = isList ? 0xC0 : 0x80;
        int length;
        if (prefix <= shortBase + 55)
        {
            payloadStart = position + 1;
            length = prefix - shortBase;
            // 81 xx with xx below 128 is the bare byte written the long way.
            if (!isList && length == 1 && payloadStart < _data.Length && _data[payloadStart] < 0x80)
                throw new RlpReaderException("RLP single byte below 128 has a prefix");
        }
        else
        {
            int lengthOfLength = prefix - shortBase - 55;
            payloadStart = position + 1 + lengthOfLength;
            if (payloadStart > _data.Length) throw new RlpReaderException("RLP input ended in a length prefix");
            ReadOnlySpan<byte> lengthBytes = _data.Slice(position + 1, lengthOfLength);
            if (lengthBytes[0] == 0) throw new RlpReaderException("RLP length has a leading zero byte");
            if (lengthOfLength > sizeof(int)) throw new RlpReaderException("RLP length runs past the end of the input");
            uint value = 0;
            foreach (byte b in lengthBytes) value = (value << 8) | b;
            if (value <= 55) throw new RlpReaderException("RLP length below 56 has a long prefix");
            if (value > int.MaxValue) throw new RlpReaderException("RLP length runs past the end of the input");
            length = (int)value;
        }

        if (length > _data.Length - payloadStart) throw new RlpReaderException("RLP length runs past the end of the input");
        return length;
    }
}
