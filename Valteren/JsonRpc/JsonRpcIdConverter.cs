using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Valteren.JsonRpc;

/// <summary>Writes the request's id back as it came; a missing id is written as null.</summary>
public sealed class JsonRpcIdConverter : JsonConverter<JsonRpcId>
{
    public override JsonRpcId Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options) =>
        new(JsonElement.ParseValue(ref reader));

    public override void Write(Utf8JsonWriter writer, JsonRpcId value, JsonSerializerOptions options)
    {
        if (value.IsMissing) writer.WriteNullValue();
        else value.Value.WriteTo(writer);
    }
}
