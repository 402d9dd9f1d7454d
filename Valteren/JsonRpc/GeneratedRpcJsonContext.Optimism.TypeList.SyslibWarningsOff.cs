using Valteren.Blockchain.Find;
using Valteren.Consensus.Stateless;
using Valteren.Core;
using Valteren.Core.Collections;
using Valteren.Core.Crypto;
using Valteren.Core.Eip2930;
using Valteren.Core.Specs;
using Valteren.Evm;
using Valteren.Facade.Eth;
using Valteren.Facade.Eth.RpcTransaction;
using Valteren.Facade.Filters;
using Valteren.Facade.Proxy.Models.Simulate;
using Valteren.Int256;
using Valteren.JsonRpc.Data;
using Valteren.JsonRpc.Modules.Eth;
using Valteren.JsonRpc.Modules.Proof;
using Valteren.Merge.Plugin.Data;
using Valteren.Optimism;
using Valteren.Optimism.CL;
using Valteren.Optimism.Cl.Rpc;
using Valteren.Optimism.ProtocolVersion;
using Valteren.Optimism.Rpc;
using Valteren.Serialization.Json;
using Valteren.State.Proofs;
using System.Collections.Frozen;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;

namespace Valteren.JsonRpc;

#pragma warning disable SYSLIB1220
#pragma warning disable SYSLIB1222
// Metadata mode generates only type metadata, so runtime options such as registered converters
// still apply. Names are written in camel case, so a property BlockHash becomes "blockHash".
// Reading matches names case-insensitively, so "BLOCKHASH" also binds. Null members are left out
// on write, and public fields are serialized as well. The two Error types share a simple name, so
// each has its own TypeInfoPropertyName to keep the generated members distinct. Nullable wrappers,
// arrays and interface collections are listed one by one because each closed type needs its own
// metadata.
[JsonSourceGenerationOptions(
    GenerationMode = JsonSourceGenerationMode.Metadata,
    PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase,
    PropertyNameCaseInsensitive = true,
    DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
    IncludeFields = true)]
[JsonSerializable(typeof(global::Valteren.Blockchain.Find.BlockParameter))]
[JsonSerializable(typeof(global::Valteren.Core.Address))]
[JsonSerializable(typeof(global::Valteren.Core.Collections.ArrayPoolList<byte>))]
[JsonSerializable(typeof(global::Valteren.Core.Crypto.Hash256))]
[JsonSerializable(typeof(global::Valteren.Core.Crypto.Hash256[]))]
[JsonSerializable(typeof(global::Valteren.Core.Crypto.Signature))]
[JsonSerializable(typeof(global::Valteren.Core.HexBytes))]
[JsonSerializable(typeof(global::Valteren.Evm.BlockOverride))]
[JsonSerializable(typeof(global::Valteren.Facade.Eth.BlockForRpc))]
[JsonSerializable(typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc))]
[JsonSerializable(typeof(global::Valteren.Facade.Eth.RpcTransaction.SignableTransactionForRpc))]
[JsonSerializable(typeof(global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc))]
[JsonSerializable(typeof(global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc[]))]
[JsonSerializable(typeof(global::Valteren.Facade.Eth.SyncingResult))]
[JsonSerializable(typeof(global::Valteren.Facade.Proxy.Models.Simulate.Error), TypeInfoPropertyName = "Valteren_Facade_Proxy_Models_Simulate_Error")]
[JsonSerializable(typeof(global::Valteren.Facade.Proxy.Models.Simulate.SimulatePayload<global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc>))]
[JsonSerializable(typeof(global::Valteren.Int256.UInt256))]
[JsonSerializable(typeof(global::System.Nullable<global::Valteren.Int256.UInt256>))]
[JsonSerializable(typeof(global::System.Nullable<global::Valteren.JsonRpc.Data.AccessListResultForRpc>))]
[JsonSerializable(typeof(global::Valteren.JsonRpc.Data.AccountAccessForRpc[]))]
[JsonSerializable(typeof(global::System.Nullable<global::Valteren.JsonRpc.Data.AccountForRpc>))]
[JsonSerializable(typeof(global::System.Nullable<global::Valteren.JsonRpc.Data.AccountInfoForRpc>))]
[JsonSerializable(typeof(global::Valteren.JsonRpc.Data.FillTransactionResult))]
[JsonSerializable(typeof(global::Valteren.JsonRpc.Data.ReceiptForRpc))]
[JsonSerializable(typeof(global::Valteren.JsonRpc.Data.SignTransactionResult))]
[JsonSerializable(typeof(global::Valteren.JsonRpc.Error), TypeInfoPropertyName = "Valteren_JsonRpc_Error")]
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
[JsonSerializable(typeof(global::System.Nullable<bool>))]
[JsonSerializable(typeof(byte[]))]
[JsonSerializable(typeof(byte[][]))]
[JsonSerializable(typeof(global::System.Collections.Generic.Dictionary<global::Valteren.Core.Address, global::Valteren.Evm.AccountOverride>))]
[JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.Core.Address>))]
[JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.Facade.Filters.FilterLog>))]
[JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.JsonRpc.Data.ReceiptForRpc>))]
[JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<object>))]
[JsonSerializable(typeof(global::System.Collections.Generic.IReadOnlyList<global::Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<global::Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult>>))]
[JsonSerializable(typeof(double[]))]
[JsonSerializable(typeof(string))]
[JsonSerializable(typeof(global::System.Text.Json.Nodes.JsonNode))]
[JsonSerializable(typeof(ulong))]
[JsonSerializable(typeof(global::System.Nullable<ulong>))]
internal partial class GeneratedRpcJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
{
}
