using System.Text.Json.Serialization;
using Valteren.Merge.Plugin.Data;

namespace Valteren.Merge.Plugin.SszRest.Handlers;

/// <summary>The engine API's client versions as JSON (camelCase, as engine_getClientVersionV1 answers them).</summary>
[JsonSourceGenerationOptions(PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase)]
[JsonSerializable(typeof(ClientVersionV1[]))]
internal partial class ClientVersionJsonContext : JsonSerializerContext;
