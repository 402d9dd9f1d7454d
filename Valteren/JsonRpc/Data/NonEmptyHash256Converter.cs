/*
 * Converts hashes to and from JSON strings; on read both JSON null and an empty string give no
 * hash, and on write a missing hash becomes JSON null.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using Valteren.Core.Crypto;

namespace Valteren.JsonRpc.Data;

/// <summary>A hash as 0x hex, where an empty string reads as no hash.</summary>
public class NonEmptyHash256Converter : JsonConverter<Hash256?>
{
    public override Hash256? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        if (reader.TokenType == JsonTokenType.Null) return null;
        // GetString throws InvalidOperationException for a token that is not a string, such as a
        // number.
        string? text = reader.GetString();
        return string.IsNullOrEmpty(text) ? null : new Hash256(text);
    }

    public override void Write(Utf8JsonWriter writer, Hash256? value, JsonSerializerOptions options)
    {
        if (value is null) writer.WriteNullValue();
        else writer.WriteStringValue(value.ToString());
    }
}
