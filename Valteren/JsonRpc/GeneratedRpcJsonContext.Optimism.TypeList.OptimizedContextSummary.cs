using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Valteren.JsonRpc
{
    /// <summary>
    /// Optimized JsonSerializerContext for RPC command processing, containing only type infos
    /// with custom converters and arrays of RPC DTO's (preventing preserializaion)
    /// </summary>
    [JsonSourceGenerationOptions(
        GenerationMode = JsonSourceGenerationMode.Metadata,
        PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase,
        PropertyNameCaseInsensitive = true,
        DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
        IncludeFields = true)]
    [JsonSerializable(typeof(Valteren.Blockchain.Find.BlockParameter))]
    [JsonSerializable(typeof(global::Valteren.Core.Address))]
    [JsonSerializable(typeof(global::Valteren.Core.Collections.ArrayPoolList<byte>))]
    [JsonSerializable(typeof(Valteren.Core.Crypto.Hash256))]
    [JsonSerializable(typeof(Valteren.Core.Crypto.Hash256[]))]
    [JsonSerializable(typeof(global::Valteren.Core.Crypto.Signature))]
    [JsonSerializable(typeof(global::Valteren.Core.HexBytes))]
    [JsonSerializable(typeof(global::Valteren.Evm.BlockOverride))]
    [JsonSerializable(typeof(global::Valteren.Facade.Eth.BlockForRpc))]
    [JsonSerializable(typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc))]
    [JsonSerializable(typeof(global::Valteren.Facade.Eth.RpcTransaction.SignableTransactionForRpc))]
    [JsonSerializable(typeof(global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc))]
    [JsonSerializable(typeof(global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc[]))]
    [JsonSerializable(typeof(global::Valteren.Facade.Eth.SyncingResult))]
    [JsonSerializable(typeof(Valteren.Facade.Proxy.Models.Simulate.Error), TypeInfoPropertyName = "Valteren_Facade_Proxy_Models_Simulate_Error")]
    [JsonSerializable(typeof(global::Valteren.Facade.Proxy.Models.Simulate.SimulatePayload<global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc>))]
    [JsonSerializable(typeof(Valteren.Int256.UInt256))]
    [JsonSerializable(typeof(Valteren.Int256.UInt256?))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Data.AccessListResultForRpc?))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Data.AccountAccessForRpc[]))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Data.AccountForRpc?))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Data.AccountInfoForRpc?))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Data.FillTransactionResult))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Data.ReceiptForRpc))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Data.SignTransactionResult))]
    [JsonSerializable(typeof(Error), TypeInfoPropertyName = "Valteren_JsonRpc_Error")]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Eth.EthCapabilities))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Eth.FeeHistoryResults))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Eth.Filter))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Eth.StorageValuesRequest))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Proof.AccountProofWithMeta))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Proof.CallResultWithProof))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Proof.ReceiptWithProof))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Proof.TransactionForRpcWithProof))]
    [JsonSerializable(typeof(global::Valteren.Merge.Plugin.Data.ExecutionPayload))]
    [JsonSerializable(typeof(global::Valteren.Merge.Plugin.Data.ExecutionPayloadV3))]
    [JsonSerializable(typeof(global::Valteren.Merge.Plugin.Data.ForkchoiceStateV1))]
    [JsonSerializable(typeof(global::Valteren.Merge.Plugin.Data.ForkchoiceUpdatedV1Result))]
    [JsonSerializable(typeof(global::Valteren.Merge.Plugin.Data.GetPayloadV2Result))]
    [JsonSerializable(typeof(global::Valteren.Merge.Plugin.Data.PayloadStatusV1))]
    [JsonSerializable(typeof(global::Valteren.Optimism.Cl.Rpc.OptimismOutputAtBlock))]
    [JsonSerializable(typeof(global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig))]
    [JsonSerializable(typeof(global::Valteren.Optimism.Cl.Rpc.OptimismSyncStatus))]
    [JsonSerializable(typeof(global::Valteren.Optimism.OptimismExecutionPayloadV3))]
    [JsonSerializable(typeof(global::Valteren.Optimism.ProtocolVersion.OptimismSignalSuperchainV1Result))]
    [JsonSerializable(typeof(global::Valteren.Optimism.ProtocolVersion.OptimismSuperchainSignal))]
    [JsonSerializable(typeof(global::Valteren.Optimism.Rpc.OptimismGetPayloadV3Result))]
    [JsonSerializable(typeof(global::Valteren.Optimism.Rpc.OptimismGetPayloadV4Result))]
    [JsonSerializable(typeof(global::Valteren.Optimism.Rpc.OptimismPayloadAttributes))]
    [JsonSerializable(typeof(global::Valteren.Serialization.Json.StorageIndex))]
    [JsonSerializable(typeof(global::Valteren.Serialization.Json.StorageKeys))]
    [JsonSerializable(typeof(global::Valteren.State.Proofs.AccountProof))]
    [JsonSerializable(typeof(bool))]
    [JsonSerializable(typeof(bool?))]
    [JsonSerializable(typeof(byte[]))]
    [JsonSerializable(typeof(byte[][]))]
    [JsonSerializable(typeof(Dictionary<Valteren.Core.Address, Valteren.Evm.AccountOverride>))]
    [JsonSerializable(typeof(IEnumerable<global::Valteren.Core.Address>))]
    [JsonSerializable(typeof(IEnumerable<global::Valteren.Facade.Filters.FilterLog>))]
    [JsonSerializable(typeof(IEnumerable<global::Valteren.JsonRpc.Data.ReceiptForRpc>))]
    [JsonSerializable(typeof(IEnumerable<object>))]
    [JsonSerializable(typeof(IReadOnlyList<global::Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<global::Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult>>))]
    [JsonSerializable(typeof(double[]))]
    [JsonSerializable(typeof(string))]
    [JsonSerializable(typeof(System.Text.Json.Nodes.JsonNode))]
    [JsonSerializable(typeof(ulong))]
    [JsonSerializable(typeof(ulong?))]
    internal partial class GeneratedRpcJsonContext : System.Text.Json.Serialization.JsonSerializerContext
    {
    }
}
