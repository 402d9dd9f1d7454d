using System.Text.Json.Serialization;
using Valteren.JsonRpc.Client;
using Valteren.JsonRpc.Data;
using Valteren.Optimism.CL;
using Valteren.Optimism.Rpc;

namespace Valteren.Optimism;

[JsonSourceGenerationOptions(GenerationMode = JsonSourceGenerationMode.Metadata)]
[JsonSerializable(typeof(DepositTransactionForRpc))]
[JsonSerializable(typeof(OptimismReceiptForRpc))]
[JsonSerializable(typeof(ReceiptsForRpc<OptimismReceiptForRpc>))]
[JsonSerializable(typeof(JsonRpcResponse<Valteren.Core.Crypto.Hash256>))]
[JsonSerializable(typeof(OptimismChainSpecEngineParameters))]
[JsonSerializable(typeof(CLChainSpecEngineParameters))]
internal partial class OptimismJsonContext : JsonSerializerContext
{
}
