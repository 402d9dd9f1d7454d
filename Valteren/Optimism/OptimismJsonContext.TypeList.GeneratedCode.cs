#pragma warning disable CS9113

namespace Valteren.Optimism
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "11.0.15.3018")]
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(GenerationMode = global::System.Text.Json.Serialization.JsonSourceGenerationMode.Metadata)]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Optimism.Rpc.DepositTransactionForRpc))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Optimism.Rpc.OptimismReceiptForRpc))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Data.ReceiptsForRpc<global::Valteren.Optimism.Rpc.OptimismReceiptForRpc>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Client.JsonRpcResponse<global::Valteren.Core.Crypto.Hash256>))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Optimism.OptimismChainSpecEngineParameters))]
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Optimism.CL.CLChainSpecEngineParameters))]
    internal partial class OptimismJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
    }
}
