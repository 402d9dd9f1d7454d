/*
 * Represents an EIP-2930 access list as address and storage-key pairs and converts it to and from
 * the JSON-RPC array of objects. FromAccessList copies each entry's keys into an array; the nested
 * converter reads each entry field by field and writes each key as big-endian 0x hex.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using Valteren.Core;
using Valteren.Core.Eip2930;
using Valteren.Core.Extensions;
using Valteren.Int256;

namespace Valteren.Facade.Eth.RpcTransaction;

/// <summary>An access list as JSON-RPC writes it: <c>[{"address": …, "storageKeys": ["0x…32 bytes", …]}, …]</c>.</summary>
[JsonConverter(typeof(JsonConverter))]
public class AccessListForRpc(IReadOnlyList<(Address Address, UInt256[] StorageKeys)> items)
{
    public IReadOnlyList<(Address Address, UInt256[] StorageKeys)> Items { get; } = items;

    public static AccessListForRpc FromAccessList(AccessList accessList)
    {
        List<(Address, UInt256[])> items = [];
        // [.. keys] collects each address's keys into a fresh array, in list order.
        foreach ((Address address, AccessList.StorageKeysEnumerable keys) in accessList) items.Add((address, [.. keys]));
        return new AccessListForRpc(items);
    }

    public sealed class JsonConverter : JsonConverter<AccessListForRpc>
    {
        public override AccessListForRpc? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            if (reader.TokenType == JsonTokenType.Null) return null;
            if (reader.TokenType != JsonTokenType.StartArray) throw new JsonException("An access list is an array.");
            List<(Address, UInt256[])> items = [];
            // Reads one entry object per pass until the closing bracket; a reader that runs out of
            // input also ends the loop.
            while (reader.Read() && reader.TokenType != JsonTokenType.EndArray)
            {
                if (reader.TokenType != JsonTokenType.StartObject) throw new JsonException("An access list entry is an object.");
                Address? address = null;
                List<UInt256> keys = [];
                while (reader.Read() && reader.TokenType != JsonTokenType.EndObject)
                {
                    // The token here is a property name; the Read that follows moves onto its
                    // value.
                    string name = reader.GetString()!;
                    reader.Read();
                    // Property names match without regard to case, so "Address" and "STORAGEKEYS"
                    // are also accepted.
                    if (name.Equals("address", StringComparison.OrdinalIgnoreCase))
                    {
                        address = JsonSerializer.Deserialize<Address>(ref reader, options);
                    }
                    else if (name.Equals("storageKeys", StringComparison.OrdinalIgnoreCase))
                    {
                        while (reader.Read() && reader.TokenType != JsonTokenType.EndArray)
                        {
                            // Each key string is hex decoded and read big-endian, so "0x0100"
                            // becomes 256.
                            keys.Add(new UInt256(Bytes.FromHexString(reader.GetString()!), isBigEndian: true));
                        }
                    }
                    else
                    {
                        // Unknown properties are skipped whole, including any nested objects or
                        // arrays.
                        reader.Skip();
                    }
                }
                // A missing storageKeys leaves an empty key array, but a missing address rejects
                // the entry.
                items.Add((address ?? throw new JsonException("An access list entry needs an address."), keys.ToArray()));
            }
            return new AccessListForRpc(items);
        }

        public override void Write(Utf8JsonWriter writer, AccessListForRpc value, JsonSerializerOptions options)
        {
            writer.WriteStartArray();
            foreach ((Address address, UInt256[] keys) in value.Items)
            {
                writer.WriteStartObject();
                // Names are written as literal camelCase, regardless of the serializer's naming
                // policy.
                writer.WritePropertyName("address");
                JsonSerializer.Serialize(writer, address, options);
                writer.WriteStartArray("storageKeys");
                // Each key is written big-endian as 0x-prefixed hex.
                foreach (UInt256 key in keys) writer.WriteStringValue(key.ToBigEndian().ToHexString(true));
                writer.WriteEndArray();
                writer.WriteEndObject();
            }
            writer.WriteEndArray();
        }
    }
}
