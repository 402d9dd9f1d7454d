/*
 * Defines the error form of a JSON-RPC response and its error object, which holds a code, message
 * and optional data, plus two flags that serialization always skips.
 */
using System.Text.Json.Serialization;

namespace Valteren.JsonRpc
{
    public class JsonRpcErrorResponse : JsonRpcResponse
    {
        public JsonRpcErrorResponse() : base() { }

        /// <summary>
        /// Never-ignore writes the error even when null; order 1 places it before the id.
        /// </summary>
        [JsonPropertyOrder(1)]
        [JsonIgnore(Condition = JsonIgnoreCondition.Never)]
        public Error? Error { get; set; }
    }

    public class Error
    {
        [JsonPropertyName("code")]
        public int Code { get; set; }

        [JsonPropertyName("message")]
        public string? Message { get; set; }

        [JsonPropertyName("data")]
        public object? Data { get; set; }

        [JsonIgnore(Condition = JsonIgnoreCondition.Always)]
        public bool SuppressWarning { get; set; }
        [JsonIgnore(Condition = JsonIgnoreCondition.Always)]
        public bool OperatorActionable { get; set; }
    }
}
