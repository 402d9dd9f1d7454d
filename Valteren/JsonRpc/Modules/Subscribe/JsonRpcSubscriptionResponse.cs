/*
 * Subscription push message: method and params are written only when non-null. The hiding Id is
 * skipped when default, so pushes without an id omit it.
 */
using System.Text.Json.Serialization;

namespace Valteren.JsonRpc.Modules.Subscribe
{
    public class JsonRpcSubscriptionResponse : JsonRpcResponse
    {
        [JsonPropertyName("method"), JsonPropertyOrder(1), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
        public string? MethodName { get; set; }
        [JsonPropertyOrder(2), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
        public JsonRpcSubscriptionResult? Params { get; set; }
        /// <summary>
        /// Hides the base Id, replacing its never-ignore rule with WhenWritingDefault.
        /// </summary>
        [JsonConverter(typeof(JsonRpcIdConverter))]
        [JsonPropertyOrder(3), JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
        public new JsonRpcId Id { get; set; }
    }

    public class JsonRpcSubscriptionResult
    {
        public string Subscription { get; set; } = null!;
        public object? Result { get; set; }
    }
}
