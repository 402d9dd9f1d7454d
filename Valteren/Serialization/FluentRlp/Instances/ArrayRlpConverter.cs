/*
 * Reads and writes arrays as one RLP sequence of items, with the element codec passed in as a
 * delegate. The extension class exposes both as reader and writer methods. Write carries the array
 * and delegate in a tuple context, so its static lambda captures nothing.
 */
using System.Runtime.CompilerServices;

namespace Valteren.Serialization.FluentRlp.Instances;

public abstract class ArrayRlpConverter<T>
{
    public static T[] Read(ref RlpReader reader, RefRlpReaderFunc<T> func)
        => reader.ReadSequence(func, static (scoped ref r, func) =>
        {
            // The array is sized from CountItems up front. The loop also stops when items run out,
            // and a shorter count trims the array with Array.Resize.
            T[] array = r.HasNext ? new T[r.CountItems()] : [];
            int count = 0;
            while (r.HasNext && count < array.Length)
                array[count++] = func(ref r);
            if (count != array.Length) Array.Resize(ref array, count);

            return array;
        });

    public static void Write(ref RlpWriter writer, T[] value, RefRlpWriterAction<T> action)
    {
        var ctx = (value, action);
        writer.WriteSequence(ctx, static (ref w, ctx) =>
        {
            var (value, action) = ctx;

            foreach (T t in value) action(ref w, t);
        });
    }
}

public static class ArrayRlpConverterExt
{
    public static T[] ReadArray<T>(this ref RlpReader reader, RefRlpReaderFunc<T> func) => ArrayRlpConverter<T>.Read(ref reader, func);

    public static void Write<T>(this ref RlpWriter writer, T[] value, RefRlpWriterAction<T> action) => ArrayRlpConverter<T>.Write(ref writer, value, action);
}
