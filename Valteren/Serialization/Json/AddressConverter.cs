/*
 * Writes an Address as a JSON string and reads one back, both as a value and as a property name.
 * Reading goes through one Parse helper, which turns a failed Address.TryParse into a
 * JsonException quoting the text. AddressAsKeyConverter adds nothing to this class.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using Valteren.Core;
using Valteren.Core.Extensions;

namespace Valteren.Serialization.Json;

/// <summary>An address as "0x" followed by 40 lower-case hex digits, also as a dictionary key.</summary>
public class AddressConverter : JsonConverter<Address>
{
    /// <summary>
    /// A JSON null reads as a null address; any other token is parsed from its string.
    /// </summary>
    public override Address? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options) =>
        reader.TokenType == JsonTokenType.Null ? null : Parse(reader.GetString());

    public override void Write(Utf8JsonWriter writer, Address value, JsonSerializerOptions options) =>
        writer.WriteStringValue(value.Bytes.ToHexString(true));

    public override Address ReadAsPropertyName(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options) =>
        Parse(reader.GetString());

    public override void WriteAsPropertyName(Utf8JsonWriter writer, Address value, JsonSerializerOptions options) =>
        writer.WritePropertyName(value.Bytes.ToHexString(true));

    private static Address Parse(string? text) =>
        Address.TryParse(text, out Address? address) ? address : throw new JsonException($"'{text}' is not an address.");
}

/// <summary>The converter dictionaries keyed by <see cref="Address"/> use.</summary>
public class AddressAsKeyConverter : AddressConverter;
