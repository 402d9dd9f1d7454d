using System.Text.Json.Serialization;
using Valteren.Merge.Plugin.Data;

namespace Valteren.Merge.Plugin.SszRest.Handlers;

[JsonSerializable(typeof(ClientVersionV1[]))]
internal partial class ClientVersionJsonContext : JsonSerializerContext;
