using System.Text.Json.Serialization;

namespace Valteren.JsonRpc.Client;

/// <summary>A JSON-RPC 2.0 reply read by a client: the result on success, the error otherwise.</summary>
public class JsonRpcResponse<T>
{
    [JsonPropertyName("jsonrpc")]
    public string JsonRpc { get; set; }

    public T Result { get; set; }

    public Error? Error { get; set; }

    public int? Id { get; set; }
}
