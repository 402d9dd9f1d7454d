using System.Text.Json.Serialization;
using Valteren.Core.Crypto;
using Valteren.Optimism.CL;
using Valteren.Optimism.Rpc;
using Valteren.JsonRpc.Data;
using Valteren.JsonRpc.Client;
using Valteren.JsonRpc;
using Valteren.Facade.Eth.RpcTransaction;

namespace Valteren.Optimism;

[JsonSourceGenerationOptions(GenerationMode = JsonSourceGenerationMode.Metadata)]
[JsonSerializable(typeof(DepositTransactionForRpc))]
[JsonSerializable(typeof(OptimismReceiptForRpc))]
[JsonSerializable(typeof(ReceiptsForRpc<OptimismReceiptForRpc>))]
[JsonSerializable(typeof(JsonRpcResponse<Hash256>))]
[JsonSerializable(typeof(OptimismChainSpecEngineParameters))]
[JsonSerializable(typeof(CLChainSpecEngineParameters))]
internal partial class OptimismJsonContext : JsonSerializerContext;
