/*
 * Writes a receipt's logs as a JSON array, one element at a time through a shared
 * LogEntryForRpcJsonWriter, and reads them back as an array through the serializer with the
 * caller's options.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Valteren.JsonRpc.Data;

/// <summary>Writes a receipt's logs with <see cref="LogEntryForRpcJsonWriter"/>; reads them through the options.</summary>
public sealed class LogsForRpcConverter : JsonConverter<IReadOnlyList<LogEntryForRpc>>
{
    private static readonly LogEntryForRpcJsonWriter LogWriter = new();

    public override IReadOnlyList<LogEntryForRpc>? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options) =>
        JsonSerializer.Deserialize<LogEntryForRpc[]>(ref reader, options);

    public override void Write(Utf8JsonWriter writer, IReadOnlyList<LogEntryForRpc> value, JsonSerializerOptions options)
    {
        writer.WriteStartArray();
        foreach (LogEntryForRpc log in value)
        {
            // Null entries become JSON null, so the written array keeps the list's length and
            // order.
            if (log is null) writer.WriteNullValue();
            else LogWriter.Write(writer, log, options);
        }
        writer.WriteEndArray();
    }
}
