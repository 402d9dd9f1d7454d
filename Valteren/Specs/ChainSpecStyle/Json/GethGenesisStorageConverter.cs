/*
 * Converts an account's storage between a JSON object and a slot-to-bytes dictionary. Read walks
 * the object's tokens and parses each key with ParseSlot and each value with ParseHex. Bad hex,
 * oversize slots and non-string values all become JsonException, so they fail the same way as any
 * other parse error of the genesis. Write emits one string property per slot.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using Valteren.Core.Extensions;
using Valteren.Int256;

namespace Valteren.Specs.ChainSpecStyle.Json;

/// <summary>
/// An account's genesis storage: a JSON object from hex slot (with or without "0x", at most 32 bytes) to hex value.
/// Writes each slot as 32 bytes of "0x" hex.
/// </summary>
public class GethGenesisStorageConverter : JsonConverter<Dictionary<UInt256, byte[]>>
{
    /// <summary>
    /// Called with the reader on the storage value's first token; it returns after consuming the
    /// matching EndObject.
    /// </summary>
    public override Dictionary<UInt256, byte[]>? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        // A JSON null yields a null dictionary, which ToChainSpec treats as empty storage.
        if (reader.TokenType == JsonTokenType.Null) return null;
        if (reader.TokenType != JsonTokenType.StartObject) throw new JsonException($"Expected a storage object, got {reader.TokenType}.");

        Dictionary<UInt256, byte[]> storage = [];
        // The indexer overwrites, so "0x1" and "0x01" name the same slot and the later value wins.
        while (reader.Read() && reader.TokenType != JsonTokenType.EndObject)
        {
            // The reader is on a property name here, so GetString returns the slot text.
            string slot = reader.GetString()!;
            reader.Read();
            // Numbers, booleans and nested values are rejected; only hex strings are accepted.
            if (reader.TokenType != JsonTokenType.String) throw new JsonException($"Storage slot '{slot}' needs a hex string value, got {reader.TokenType}.");
            storage[ParseSlot(slot)] = ParseHex(reader.GetString()!);
        }

        return storage;
    }

    public override void Write(Utf8JsonWriter writer, Dictionary<UInt256, byte[]> value, JsonSerializerOptions options)
    {
        writer.WriteStartObject();
        foreach ((UInt256 slot, byte[] data) in value)
        {
            // The slot is written with ToHexString(false) and the value with ToHexString(true).
            writer.WriteString(slot.ToHexString(false), data.ToHexString(true));
        }

        writer.WriteEndObject();
    }

    private static UInt256 ParseSlot(string text)
    {
        byte[] bytes = ParseHex(text);
        // Bytes are read big-endian, so "0x0100" is slot 256; anything over 32 bytes is rejected.
        return bytes.Length <= 32 ? new UInt256(bytes, isBigEndian: true) : throw new JsonException($"Storage slot '{text}' is longer than 32 bytes.");
    }

    private static byte[] ParseHex(string text)
    {
        try
        {
            // A FormatException from the hex parser is rewrapped so that callers see only
            // JsonException.
            return Bytes.FromHexString(text);
        }
        catch (FormatException e)
        {
            throw new JsonException($"'{text}' is not hex.", e);
        }
    }
}
