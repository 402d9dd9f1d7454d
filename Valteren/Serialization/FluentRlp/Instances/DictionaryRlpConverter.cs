/*
 * Encodes a dictionary as an RLP sequence in which each item is a two-item sequence holding the
 * key and then the value; key and value codecs are passed as delegates. Read rebuilds the
 * dictionary from these pairs, and Write emits them in the dictionary's own enumeration order. The
 * extension class forwards to both. Delegates travel in tuple contexts, so the static lambdas
 * capture nothing.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Valteren.Serialization.FluentRlp.Instances;

public abstract class DictionaryRlpConverter<TKey, TValue> where TKey : notnull
{
    public static Dictionary<TKey, TValue> Read(ref RlpReader reader, RefRlpReaderFunc<TKey> readKey, RefRlpReaderFunc<TValue> readValue)
        => reader.ReadSequence((readKey, readValue), static (scoped ref r, ctx) =>
        {
            Dictionary<TKey, TValue> result = [];
            while (r.HasNext)
            {
                // Each pair is its own nested sequence, and the inner lambda reads the key and
                // then the value, the same order Write uses.
                var (key, value) = r.ReadSequence(ctx, static (scoped ref r, ctx) =>
                {
                    var (readKey, readValue) = ctx;

                    TKey key = readKey(ref r);
                    TValue value = readValue(ref r);
                    return (key, value);
                });
                // TryAdd rejects a repeated key instead of letting a later pair overwrite it, so
                // input with duplicate keys fails with RlpReaderException.
                if (!result.TryAdd(key, value))
                    throw new RlpReaderException("RLP dictionary has a duplicate key");
            }
            return result;
        });

    public static void Write(ref RlpWriter writer, Dictionary<TKey, TValue> value, RefRlpWriterAction<TKey> writeKey, RefRlpWriterAction<TValue> writeValue)
        => writer.WriteSequence((value, writeKey, writeValue), static (ref w, ctx) =>
        {
            var (value, writeKey, writeValue) = ctx;

            // Pairs are written in the order the dictionary enumerates them; no sorting is done.
            foreach (var kvp in value)
                w.WriteSequence((kvp, writeKey, writeValue), static (ref w, ctx) =>
                {
                    var ((key, value), writeKey, writeValue) = ctx;

                    writeKey(ref w, key);
                    writeValue(ref w, value);
                });
        });
}

public static class DictionaryRlpConverterExt
{
    public static Dictionary<TKey, TValue> ReadDictionary<TKey, TValue>(this ref RlpReader reader, RefRlpReaderFunc<TKey> readKey, RefRlpReaderFunc<TValue> readValue) where TKey : notnull
        => DictionaryRlpConverter<TKey, TValue>.Read(ref reader, readKey, readValue);

    public static void Write<TKey, TValue>(this ref RlpWriter writer, Dictionary<TKey, TValue> value, RefRlpWriterAction<TKey> writeKey, RefRlpWriterAction<TValue> writeValue) where TKey : notnull
        => DictionaryRlpConverter<TKey, TValue>.Write(ref writer, value, writeKey, writeValue);
}
