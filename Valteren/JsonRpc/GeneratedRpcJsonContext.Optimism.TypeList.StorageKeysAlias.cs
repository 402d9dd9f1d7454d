using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using System.Text.Json.Nodes;
using Valteren.Core.Collections;
using Valteren.Facade.Proxy.Models.Simulate;
using Keys = Valteren.Serialization.Json.StorageKeys;

namespace Valteren.JsonRpc;

// Metadata mode generates only type metadata, so members are read and written through the
// serializer's reflection-free path rather than generated fast-path writers. Any type passed to
// this context must be listed below, or the serializer throws NotSupportedException. Nullable
// forms such as ulong? and bool? are separate types and need their own entries. Both error types
// have the simple name Error: the simulate one named with its full namespace, and the unqualified
// one, which resolves to Valteren.JsonRpc. Each gets an explicit TypeInfoPropertyName so the
// generated accessors do not collide. Names are camel-cased, so BlockHash is written as
// "blockHash". Reading ignores case, so "BLOCKHASH" also binds. Null members are left out rather
// than written as null, so an unset ulong? member is absent from the output. IncludeFields means
// public fields are serialized as well as properties.
[JsonSourceGenerationOptions(IncludeFields = true, GenerationMode = JsonSourceGenerationMode.Metadata, PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase, PropertyNameCaseInsensitive = true, DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
[JsonSerializable(typeof(Valteren.Core.Crypto.Hash256))]
[JsonSerializable(typeof(Valteren.Core.Crypto.Hash256[]))]
[JsonSerializable(typeof(Valteren.Core.HexBytes))]
[JsonSerializable(typeof(Valteren.Core.Address))]
[JsonSerializable(typeof(Valteren.Core.Crypto.Signature))]
[JsonSerializable(typeof(string))]
[JsonSerializable(typeof(ulong))]
[JsonSerializable(typeof(ulong?))]
[JsonSerializable(typeof(bool))]
[JsonSerializable(typeof(bool?))]
[JsonSerializable(typeof(byte[]))]
[JsonSerializable(typeof(byte[][]))]
[JsonSerializable(typeof(IEnumerable<object>))]
[JsonSerializable(typeof(IEnumerable<Valteren.Facade.Filters.FilterLog>))]
[JsonSerializable(typeof(IEnumerable<Valteren.Core.Address>))]
[JsonSerializable(typeof(double[]))]
[JsonSerializable(typeof(Valteren.Int256.UInt256))]
[JsonSerializable(typeof(Valteren.Int256.UInt256?))]
[JsonSerializable(typeof(Valteren.Core.Collections.ArrayPoolList<byte>))]
[JsonSerializable(typeof(Valteren.Evm.BlockOverride))]
[JsonSerializable(typeof(Dictionary<Valteren.Core.Address, Valteren.Evm.AccountOverride>))]
[JsonSerializable(typeof(Valteren.Blockchain.Find.BlockParameter))]
[JsonSerializable(typeof(IReadOnlyList<SimulateBlockResult<SimulateCallResult>>))]
[JsonSerializable(typeof(SimulatePayload<Valteren.Facade.Eth.RpcTransaction.TransactionForRpc>))]
[JsonSerializable(typeof(Valteren.Facade.Proxy.Models.Simulate.Error), TypeInfoPropertyName = "Valteren_Facade_Proxy_Models_Simulate_Error")]
[JsonSerializable(typeof(Valteren.Facade.Eth.BlockHeaderForRpc))]
[JsonSerializable(typeof(Valteren.Facade.Eth.BlockForRpc))]
[JsonSerializable(typeof(Valteren.Facade.Eth.RpcTransaction.TransactionForRpc))]
[JsonSerializable(typeof(Valteren.Facade.Eth.RpcTransaction.TransactionForRpc[]))]
[JsonSerializable(typeof(Valteren.Facade.Eth.RpcTransaction.SignableTransactionForRpc))]
[JsonSerializable(typeof(Valteren.Facade.Eth.SyncingResult))]
[JsonSerializable(typeof(Valteren.JsonRpc.Data.FillTransactionResult))]
[JsonSerializable(typeof(Valteren.JsonRpc.Data.AccountAccessForRpc[]))]
[JsonSerializable(typeof(Valteren.JsonRpc.Data.SignTransactionResult))]
[JsonSerializable(typeof(Valteren.JsonRpc.Data.ReceiptForRpc))]
[JsonSerializable(typeof(IEnumerable<Valteren.JsonRpc.Data.ReceiptForRpc>))]
[JsonSerializable(typeof(Valteren.JsonRpc.Data.AccountForRpc?))]
[JsonSerializable(typeof(Valteren.JsonRpc.Data.AccountInfoForRpc?))]
[JsonSerializable(typeof(Valteren.JsonRpc.Data.AccessListResultForRpc?))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Proof.ReceiptWithProof))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Proof.TransactionForRpcWithProof))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Proof.AccountProofWithMeta))]
[JsonSerializable(typeof(Valteren.State.Proofs.AccountProof))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Proof.CallResultWithProof))]
[JsonSerializable(typeof(Valteren.Merge.Plugin.Data.ForkchoiceStateV1))]
[JsonSerializable(typeof(Valteren.Merge.Plugin.Data.ForkchoiceUpdatedV1Result))]
[JsonSerializable(typeof(Valteren.Merge.Plugin.Data.PayloadStatusV1))]
[JsonSerializable(typeof(Valteren.Merge.Plugin.Data.ExecutionPayload))]
[JsonSerializable(typeof(Valteren.Merge.Plugin.Data.ExecutionPayloadV3))]
[JsonSerializable(typeof(Valteren.Merge.Plugin.Data.GetPayloadV2Result))]
[JsonSerializable(typeof(Valteren.Optimism.Rpc.OptimismGetPayloadV3Result))]
[JsonSerializable(typeof(Valteren.Optimism.Rpc.OptimismGetPayloadV4Result))]
[JsonSerializable(typeof(Valteren.Optimism.OptimismExecutionPayloadV3))]
[JsonSerializable(typeof(Valteren.Optimism.Rpc.OptimismPayloadAttributes))]
[JsonSerializable(typeof(Valteren.Optimism.Cl.Rpc.OptimismRollupConfig))]
[JsonSerializable(typeof(Valteren.Optimism.Cl.Rpc.OptimismOutputAtBlock))]
[JsonSerializable(typeof(Valteren.Optimism.Cl.Rpc.OptimismSyncStatus))]
[JsonSerializable(typeof(Valteren.Optimism.ProtocolVersion.OptimismSuperchainSignal))]
[JsonSerializable(typeof(Valteren.Optimism.ProtocolVersion.OptimismSignalSuperchainV1Result))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Eth.FeeHistoryResults))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Eth.EthCapabilities))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Eth.Filter))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Eth.StorageValuesRequest))]
[JsonSerializable(typeof(Valteren.Serialization.Json.StorageIndex))]
[JsonSerializable(typeof(Keys))]
[JsonSerializable(typeof(Error), TypeInfoPropertyName = "Valteren_JsonRpc_Error")]
[JsonSerializable(typeof(System.Text.Json.Nodes.JsonNode))]
internal partial class GeneratedRpcJsonContext : JsonSerializerContext
{
}
