using System.Text.Json.Serialization;
using Valteren.Optimism.Rpc;
using Valteren.JsonRpc.Data;
using Valteren.JsonRpc.Client;
using Valteren.Core.Crypto;
using Valteren.Optimism.CL;

namespace Valteren.Optimism;

[JsonSerializable(typeof(DepositTransactionForRpc))]
[JsonSerializable(typeof(OptimismReceiptForRpc))]
[JsonSerializable(typeof(ReceiptsForRpc<OptimismReceiptForRpc>))]
[JsonSerializable(typeof(JsonRpcResponse<Hash256>))]
[JsonSerializable(typeof(OptimismChainSpecEngineParameters))]
[JsonSerializable(typeof(CLChainSpecEngineParameters))]
[JsonSourceGenerationOptions(GenerationMode = JsonSourceGenerationMode.Metadata)]
internal partial class OptimismJsonContext : JsonSerializerContext;
