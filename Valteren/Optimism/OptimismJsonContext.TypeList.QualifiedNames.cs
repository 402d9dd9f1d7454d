using System.Text.Json.Serialization;

namespace Valteren.Optimism;

[JsonSourceGenerationOptions(GenerationMode = JsonSourceGenerationMode.Metadata)]
[JsonSerializable(typeof(OptimismChainSpecEngineParameters))]
[JsonSerializable(typeof(CL.CLChainSpecEngineParameters))]
[JsonSerializable(typeof(Rpc.DepositTransactionForRpc))]
[JsonSerializable(typeof(Rpc.OptimismReceiptForRpc))]
[JsonSerializable(typeof(JsonRpc.Data.ReceiptsForRpc<Rpc.OptimismReceiptForRpc>))]
[JsonSerializable(typeof(JsonRpc.Client.JsonRpcResponse<Core.Crypto.Hash256>))]
internal partial class OptimismJsonContext : JsonSerializerContext
{
}
