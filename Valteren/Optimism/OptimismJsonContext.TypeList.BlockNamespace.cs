using Valteren.Core.Crypto;
using Valteren.JsonRpc.Data;
using Valteren.JsonRpc.Client;
using Valteren.Optimism.CL;
using System.Text.Json.Serialization;
using Valteren.Optimism.Rpc;
namespace Valteren.Optimism
{
    [JsonSourceGenerationOptions(GenerationMode = JsonSourceGenerationMode.Metadata)]
    [JsonSerializable(typeof(DepositTransactionForRpc))]
    [JsonSerializable(typeof(OptimismReceiptForRpc))]
    [JsonSerializable(typeof(ReceiptsForRpc<OptimismReceiptForRpc>))]
    [JsonSerializable(typeof(JsonRpcResponse<Hash256>))]
    [JsonSerializable(typeof(OptimismChainSpecEngineParameters))]
    [JsonSerializable(typeof(CLChainSpecEngineParameters))]
    internal partial class OptimismJsonContext : JsonSerializerContext { }
}
