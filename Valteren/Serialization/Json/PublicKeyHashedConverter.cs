using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using Valteren.Core.Crypto;
using Valteren.Core.Extensions;

namespace Valteren.Serialization.Json;

/// <summary>Writes a public key as the 0x hex of its Keccak hash; reads the 0x hex of the 64-byte key.</summary>
public class PublicKeyHashedConverter : JsonConverter<PublicKey>
{
    public override PublicKey? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options) =>
        reader.TokenType == JsonTokenType.Null ? null : new PublicKey(Bytes.FromHexString(reader.GetString()!));

    public override void Write(Utf8JsonWriter writer, PublicKey value, JsonSerializerOptions options) =>
        writer.WriteStringValue(value.Hash.ToString());
}
