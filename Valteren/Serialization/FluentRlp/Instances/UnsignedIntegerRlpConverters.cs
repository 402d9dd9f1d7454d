/*
 * Adapts byte, ushort, uint, ulong and UInt128 to IRlpConverter by forwarding to
 * RlpReader.ReadInteger and the generic RlpWriter.Write. Types of up to eight bytes are written as
 * a ulong, so zero becomes the single byte 0x80 and values from 1 to 127 are their own byte.
 * UInt128 goes through WriteIntegerBytes, which strips leading zero bytes.
 */
using System.Numerics;

namespace Valteren.Serialization.FluentRlp.Instances;

public abstract class ByteRlpConverter : IRlpConverter<byte>
{
    public static byte Read(ref RlpReader reader) => reader.ReadInteger<byte>();

    public static void Write(ref RlpWriter writer, byte value) => writer.Write(value);
}

public abstract class UInt16RlpConverter : IRlpConverter<ushort>
{
    public static ushort Read(ref RlpReader reader) => reader.ReadInteger<ushort>();

    public static void Write(ref RlpWriter writer, ushort value) => writer.Write(value);
}

public abstract class UInt32RlpConverter : IRlpConverter<uint>
{
    public static uint Read(ref RlpReader reader) => reader.ReadInteger<uint>();

    public static void Write(ref RlpWriter writer, uint value) => writer.Write(value);
}

public abstract class UInt64RlpConverter : IRlpConverter<ulong>
{
    public static ulong Read(ref RlpReader reader) => reader.ReadInteger<ulong>();

    public static void Write(ref RlpWriter writer, ulong value) => writer.Write(value);
}

public abstract class UInt128RlpConverter : IRlpConverter<UInt128>
{
    public static UInt128 Read(ref RlpReader reader) => reader.ReadInteger<UInt128>();

    public static void Write(ref RlpWriter writer, UInt128 value) => writer.Write(value);
}
