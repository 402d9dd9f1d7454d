#pragma warning disable 0162
#pragma warning disable 0219
#pragma warning disable 0414
#pragma warning disable 0649
#pragma warning disable 1591
using global::System;
using global::System.Collections;
using global::System.Collections.Frozen;
using global::System.Collections.Generic;
using global::System.CodeDom.Compiler;
using global::System.ComponentModel;
using global::System.Diagnostics;
using global::System.Runtime.CompilerServices;
using global::System.Text.Json;
using global::System.Text.Json.Serialization;
using global::System.Text.Json.Serialization.Converters;
using global::System.Text.Json.Serialization.Metadata;
namespace Valteren.JsonRpc
{
    // The options attribute below applies to every listed type. Metadata mode builds only type
    // metadata, so writing goes through converters and not fast-path writers. The camelCase policy
    // would write a member named BlockHash as blockHash, and case-insensitive reading would also
    // bind BLOCKHASH. Null properties are left out on write, and public fields are serialized as
    // well as properties. The two Error types share a simple name, so each gets its own
    // TypeInfoPropertyName to keep their metadata properties apart. Nullable forms such as
    // UInt256? and ulong?, arrays, and IEnumerable sequences each get their own entry because each
    // is a distinct type.
    [global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.Dictionary<global::Valteren.Core.Address, global::Valteren.Evm.AccountOverride>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Blockchain.Find.BlockParameter))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Core.Address))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Core.Collections.ArrayPoolList<byte>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Core.Crypto.Hash256))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Core.Crypto.Hash256[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Core.Crypto.Signature))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Core.HexBytes))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Evm.BlockOverride))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Facade.Eth.BlockForRpc))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Facade.Eth.RpcTransaction.SignableTransactionForRpc))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Facade.Eth.SyncingResult))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Facade.Proxy.Models.Simulate.Error), TypeInfoPropertyName = "Valteren_Facade_Proxy_Models_Simulate_Error")]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Facade.Proxy.Models.Simulate.SimulatePayload<global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Int256.UInt256))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Int256.UInt256?))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Data.AccessListResultForRpc?))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Data.AccountAccessForRpc[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Data.AccountForRpc?))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Data.AccountInfoForRpc?))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Data.FillTransactionResult))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Data.ReceiptForRpc))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Data.SignTransactionResult))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Error), TypeInfoPropertyName = "Valteren_JsonRpc_Error")]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Eth.EthCapabilities))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Eth.FeeHistoryResults))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Eth.Filter))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Eth.StorageValuesRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Proof.AccountProofWithMeta))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Proof.CallResultWithProof))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Proof.ReceiptWithProof))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Proof.TransactionForRpcWithProof))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Merge.Plugin.Data.ExecutionPayload))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Merge.Plugin.Data.ExecutionPayloadV3))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Merge.Plugin.Data.ForkchoiceStateV1))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Merge.Plugin.Data.ForkchoiceUpdatedV1Result))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Merge.Plugin.Data.GetPayloadV2Result))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Merge.Plugin.Data.PayloadStatusV1))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Optimism.Cl.Rpc.OptimismOutputAtBlock))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Optimism.Cl.Rpc.OptimismRollupConfig))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Optimism.Cl.Rpc.OptimismSyncStatus))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Optimism.OptimismExecutionPayloadV3))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Optimism.ProtocolVersion.OptimismSignalSuperchainV1Result))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Optimism.ProtocolVersion.OptimismSuperchainSignal))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Optimism.Rpc.OptimismGetPayloadV3Result))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Optimism.Rpc.OptimismGetPayloadV4Result))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Optimism.Rpc.OptimismPayloadAttributes))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Serialization.Json.StorageIndex))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Serialization.Json.StorageKeys))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.State.Proofs.AccountProof))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(bool))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(bool?))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(byte[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(byte[][]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.Core.Address>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.Facade.Filters.FilterLog>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.JsonRpc.Data.ReceiptForRpc>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<object>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IReadOnlyList<global::Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<global::Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult>>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(double[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(string))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Text.Json.Nodes.JsonNode))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(ulong))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(ulong?))]
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptions(GenerationMode = global::System.Text.Json.Serialization.JsonSourceGenerationMode.Metadata, PropertyNamingPolicy = global::System.Text.Json.Serialization.JsonKnownNamingPolicy.CamelCase, PropertyNameCaseInsensitive = true, DefaultIgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull, IncludeFields = true)]
    internal partial class GeneratedRpcJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext
    {
    }
}
