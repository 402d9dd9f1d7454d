/*
 * Success form of a JSON-RPC response; its result is written even when null, at order 1.
 */
using System.Text.Json.Serialization;
using Valteren.JsonRpc.Modules.Subscribe;

namespace Valteren.JsonRpc
{
    public class JsonRpcSuccessResponse : JsonRpcResponse
    {
        [JsonPropertyOrder(1)]
        [JsonIgnore(Condition = JsonIgnoreCondition.Never)]
        public object? Result { get; set; }
    }
}
