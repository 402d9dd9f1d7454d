using System.Text.Json.Serialization;
using Valteren.Core.Collections;
using Valteren.Facade.Eth.RpcTransaction;

namespace Valteren.JsonRpc.Data;

/// <summary>The reply of eth_signTransaction: the signed transaction encoded and as an object.</summary>
public class SignTransactionResult
{
    [JsonPropertyName("raw")]
    public required ArrayPoolList<byte> Raw { get; init; }

    [JsonPropertyName("tx")]
    public required TransactionForRpc Tx { get; init; }
}
