/*
 * Builds JSON-RPC response objects and registers source-generated serialization metadata for them.
 * A module initializer adds the generated context to the shared serializer's resolvers at
 * Generator priority, so no setup call is needed. Callers create responses through the static
 * Success and Error factories, which pick the derived type. The polymorphic attributes let each
 * derived type serialize through the base type.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using Valteren.JsonRpc.Modules.Subscribe;
using Valteren.Serialization.Json;

namespace Valteren.JsonRpc
{
    [JsonSourceGenerationOptions(
        GenerationMode = JsonSourceGenerationMode.Metadata,
        DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
    [JsonSerializable(typeof(JsonRpcSuccessResponse))]
    [JsonSerializable(typeof(JsonRpcErrorResponse))]
    [JsonSerializable(typeof(JsonRpcResponse))]
    [JsonSerializable(typeof(Error))]
    public partial class JsonRpcResponseJsonContext : JsonSerializerContext
    {
        /// <summary>
        /// Runs once when the module initializes, before other code in it runs.
        /// </summary>
        [ModuleInitializer]
        internal static void Register()
        {
            EthereumJsonSerializer
                .AddTypeInfoResolver(
                    JsonRpcResponseJsonContext.Default,
                    JsonTypeInfoResolverPriority.Generator
                );
        }
    }

    /// <summary>
    /// A default instance holds an Undefined element, which IsMissing reports, while an explicit
    /// JSON null is reported by IsNull.
    /// </summary>
    public readonly struct JsonRpcId(JsonElement element)
    {
        /// <summary>
        /// Serializes the int to an element, so 7 becomes a Number element.
        /// </summary>
        public JsonRpcId(int intValue) : this(JsonSerializer.SerializeToElement(intValue, EthereumJsonSerializer.JsonOptionsAllowBigIntegers)) { }

        public bool IsMissing => Value.ValueKind == JsonValueKind.Undefined;
        public bool IsNull => Value.ValueKind == JsonValueKind.Null;
        public JsonElement Value { get; } = element;
    }

    [JsonPolymorphic]
    [JsonDerivedType(typeof(JsonRpcResponse))]
    [JsonDerivedType(typeof(JsonRpcSuccessResponse))]
    [JsonDerivedType(typeof(JsonRpcErrorResponse))]
    [JsonDerivedType(typeof(JsonRpcSubscriptionResponse))]
    public class JsonRpcResponse
    {
        /// <summary>
        /// Order 2 writes the id after result or error (order 1) and after jsonrpc, which keeps the
        /// default order 0.
        /// </summary>
        [JsonConverter(typeof(JsonRpcIdConverter))]
        [JsonPropertyOrder(2)]
        [JsonIgnore(Condition = JsonIgnoreCondition.Never)]
        public JsonRpcId Id { get; set; }

        [JsonPropertyName("jsonrpc")]
        [JsonInclude]
        public readonly string JsonRpc = Valteren.JsonRpc.Request.JsonRpc.Version;

        public JsonRpcResponse(Action? action = null)
        {
            action?.Invoke();
        }

        public static JsonRpcResponse Success(in JsonRpcId id, object? result) =>
            new JsonRpcSuccessResponse { Result = result, Id = id };

        /// <summary>
        /// Wraps code, message and data in an Error and delegates to the overload below.
        /// </summary>
        public static JsonRpcResponse Error(int code, string message, in JsonRpcId id, object? data = null) =>
            Error(new Error { Code = code, Message = message, Data = data }, id);

        public static JsonRpcResponse Error(Error error, in JsonRpcId id) =>
            new JsonRpcErrorResponse { Error = error, Id = id };
    }
}
