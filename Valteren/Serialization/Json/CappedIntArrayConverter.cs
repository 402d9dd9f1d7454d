/*
 * Reads a JSON array of numbers into an int array, which becomes the CappedArray<int> result, and
 * writes back only the integers the value's span exposes. Each is written as one JSON number.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using Valteren.Core.Buffers;

namespace Valteren.Serialization.Json;

/// <summary>The integers in use as a JSON array of numbers (a trace's <c>traceAddress</c>).</summary>
public sealed class CappedIntArrayConverter : JsonConverter<CappedArray<int>>
{
    public override CappedArray<int> Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options) =>
        JsonSerializer.Deserialize<int[]>(ref reader, options);

    public override void Write(Utf8JsonWriter writer, CappedArray<int> value, JsonSerializerOptions options)
    {
        writer.WriteStartArray();
        // The loop covers AsSpan(), so a value's used integers are written as JSON numbers one by
        // one and nothing beyond them.
        foreach (int item in value.AsSpan()) writer.WriteNumberValue(item);
        writer.WriteEndArray();
    }
}
