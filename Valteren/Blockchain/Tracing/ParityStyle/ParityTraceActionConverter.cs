/*
 * Reads and writes the action object of a parity-style trace. When writing, it picks the JSON
 * shape from the action's Type; when reading, it infers the Type from which keys are present. Each
 * shape's keys map onto the same ParityTraceAction properties both ways, so actions of the four
 * kinds "call", "create", "suicide" and "reward" read back with their Type. Addresses and
 * quantities travel as JSON strings, with null allowed for addresses.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using Valteren.Core;
using Valteren.Core.Extensions;
using Valteren.Int256;

namespace Valteren.Blockchain.Tracing.ParityStyle;

/// <summary>
/// The "action" object of a parity-style trace: <c>{callType, from, gas, input, to, value}</c> for a call,
/// <c>{from, gas, init, value, creationMethod}</c> for a creation, <c>{address, balance, refundAddress}</c> for a
/// selfdestruct and <c>{author, value}</c> for a reward. Subtraces and results are written beside it, not in it.
/// </summary>
public sealed class ParityTraceActionConverter : JsonConverter<ParityTraceAction>
{
    public override void Write(Utf8JsonWriter writer, ParityTraceAction value, JsonSerializerOptions options)
    {
        writer.WriteStartObject();
        switch (value.Type)
        {
            case "suicide":
                // A selfdestruct keeps the destroyed contract in From, its balance in Value and
                // the refund receiver in To.
                WriteAddress(writer, "address", value.From);
                writer.WriteString("balance", value.Value.ToHexString(true));
                WriteAddress(writer, "refundAddress", value.To);
                break;
            case "reward":
                // A reward's receiver is Author, not From.
                WriteAddress(writer, "author", value.Author);
                writer.WriteString("value", value.Value.ToHexString(true));
                break;
            case "create":
                WriteAddress(writer, "from", value.From);
                // Gas is written as lowercase hex with a 0x prefix, so 21000 becomes "0x5208".
                writer.WriteString("gas", $"0x{value.Gas:x}");
                writer.WriteString("init", value.Input.AsSpan().ToHexString(true));
                writer.WriteString("value", value.Value.ToHexString(true));
                // The key appears only for actions that carry a creation method.
                if (value.CreationMethod is not null) writer.WriteString("creationMethod", value.CreationMethod);
                break;
            // Any other Type, including null, is written in the call shape.
            default:
                writer.WriteString("callType", value.CallType);
                WriteAddress(writer, "from", value.From);
                writer.WriteString("gas", $"0x{value.Gas:x}");
                writer.WriteString("input", value.Input.AsSpan().ToHexString(true));
                WriteAddress(writer, "to", value.To);
                writer.WriteString("value", value.Value.ToHexString(true));
                break;
        }

        writer.WriteEndObject();
    }

    public override ParityTraceAction Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        if (reader.TokenType != JsonTokenType.StartObject) throw new JsonException("A trace action is an object.");
        // Type starts as "call", and only the keys init, address, refundAddress and author change
        // it. When several of them appear, the last one read decides.
        ParityTraceAction action = new() { Type = "call" };
        while (reader.Read() && reader.TokenType != JsonTokenType.EndObject)
        {
            // Each value is taken as a string or null, and the reader is left on that value so the
            // loop's next Read moves to the following name.
            string name = reader.GetString()!;
            reader.Read();
            string? text = reader.TokenType == JsonTokenType.Null ? null : reader.GetString();
            switch (name)
            {
                case "callType": action.CallType = text; break;
                case "from": action.From = ToAddress(text); break;
                case "to": action.To = ToAddress(text); break;
                case "gas": action.Gas = checked((long)ToUInt256(text)); break;
                case "input": action.Input = ToBytes(text); break;
                // init fills the same Input as input and marks a creation. CallType becomes "init"
                // only if no callType was read before it.
                case "init": action.Input = ToBytes(text); action.Type = "create"; action.CallType ??= "init"; break;
                // A selfdestruct's balance and the value of the other kinds share the Value
                // property.
                case "value" or "balance": action.Value = ToUInt256(text); break;
                case "creationMethod": action.CreationMethod = text; break;
                case "address": action.From = ToAddress(text); action.Type = "suicide"; break;
                case "refundAddress": action.To = ToAddress(text); action.Type = "suicide"; break;
                case "author": action.Author = ToAddress(text); action.Type = "reward"; break;
                // Unknown keys are rejected rather than skipped.
                default: throw new JsonException($"Unknown trace action field '{name}'.");
            }
        }

        return action;
    }

    private static void WriteAddress(Utf8JsonWriter writer, string name, Address? address)
    {
        // A null address is written as JSON null, so each shape keeps all of its keys.
        if (address is null) writer.WriteNull(name);
        else writer.WriteString(name, address.ToString());
    }

    private static Address? ToAddress(string? text) => text is null ? null : new Address(text);
    /// <summary>
    /// A null input reads as an empty array.
    /// </summary>
    private static byte[] ToBytes(string? text) => text is null ? [] : Bytes.FromHexString(text);
    /// <summary>
    /// A null or unparsable quantity throws JsonException, which fails the whole read.
    /// </summary>
    private static UInt256 ToUInt256(string? text) => text is not null && UInt256.TryParse(text, out UInt256 value) ? value : throw new JsonException($"'{text}' is not a quantity.");
}
