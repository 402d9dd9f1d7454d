/*
 * Reads a block reference as JSON null, one of five tag strings in any letter case, or a number
 * via ULongConverter.ReadULong, and writes it back as a number, a hash or a lowercased tag.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using Valteren.Blockchain.Find;
using Valteren.Serialization.Json;

namespace Valteren.JsonRpc.Data;

/// <summary>A block given by number ("0x1a", 26) or by tag ("latest", "earliest", "pending", "finalized", "safe").</summary>
public class BlockNumberOrTagConverter : JsonConverter<BlockParameter>
{
    public override BlockParameter? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        if (reader.TokenType == JsonTokenType.Null) return null;
        if (reader.TokenType == JsonTokenType.String)
        {
            // Lowercasing lets "Latest" and "LATEST" match; a string that is no tag leaves the
            // switch and falls through to the number path.
            switch (reader.GetString()!.ToLowerInvariant())
            {
                case "latest": return BlockParameter.Latest;
                case "earliest": return BlockParameter.Earliest;
                case "pending": return BlockParameter.Pending;
                case "finalized": return BlockParameter.Finalized;
                case "safe": return BlockParameter.Safe;
            }
        }

        ulong number = ULongConverter.ReadULong(ref reader);
        // The long cast is guarded: "0x1a" gives 26, while a value above long.MaxValue raises
        // JsonException instead of turning negative.
        return number <= long.MaxValue ? new BlockParameter((long)number) : throw new JsonException($"Block {number} is out of range.");
    }

    public override void Write(Utf8JsonWriter writer, BlockParameter value, JsonSerializerOptions options)
    {
        switch (value.Type)
        {
            case BlockParameterType.BlockNumber:
                JsonSerializer.Serialize(writer, value.BlockNumber!.Value, options);
                break;
            case BlockParameterType.BlockHash:
                JsonSerializer.Serialize(writer, value.BlockHash, options);
                break;
            default:
                // Other types write their enum name in lower case, which round-trips only where
                // that name is one of the tags Read accepts.
                writer.WriteStringValue(value.Type.ToString().ToLowerInvariant());
                break;
        }
    }
}
