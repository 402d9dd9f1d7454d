/*
 * Adapts short, int, long and Int128 to IRlpConverter by forwarding to RlpReader.ReadInteger and
 * the generic RlpWriter.Write. That Write throws ArgumentOutOfRangeException for negative values,
 * so only zero and positive numbers can be written. Int128 is wider than a ulong and is written
 * through the trimmed big-endian byte path.
 */
using System.Numerics;

namespace Valteren.Serialization.FluentRlp.Instances;

public abstract class Int16RlpConverter : IRlpConverter<short>
{
    public static short Read(ref RlpReader reader) => reader.ReadInteger<short>();

    public static void Write(ref RlpWriter writer, short value) => writer.Write(value);
}

public abstract class Int32RlpConverter : IRlpConverter<int>
{
    public static int Read(ref RlpReader reader) => reader.ReadInteger<int>();

    public static void Write(ref RlpWriter writer, int value) => writer.Write(value);
}

public abstract class Int64RlpConverter : IRlpConverter<long>
{
    public static long Read(ref RlpReader reader) => reader.ReadInteger<long>();

    public static void Write(ref RlpWriter writer, long value) => writer.Write(value);
}

public abstract class Int128RlpConverter : IRlpConverter<Int128>
{
    public static Int128 Read(ref RlpReader reader) => reader.ReadInteger<Int128>();

    public static void Write(ref RlpWriter writer, Int128 value) => writer.Write(value);
}
