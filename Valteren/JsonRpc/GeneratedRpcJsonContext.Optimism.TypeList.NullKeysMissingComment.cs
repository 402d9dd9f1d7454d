/*
 * Declares a System.Text.Json serializer context for the JSON-RPC layer. It covers the Ethereum,
 * proof, engine-payload and Optimism request and result types, plus primitives, arrays and
 * nullable forms. Each JsonSerializable attribute has type metadata prepared ahead of time for
 * that exact type, so lookups through this context succeed only for listed types. A nullable value
 * type such as ulong? or an array such as Hash256[] counts as a separate type from its element,
 * which is why those forms are listed next to their plain types. The options attribute applies one
 * naming, null-handling and field policy to every listed type at once.
 */
using Valteren.JsonRpc.Modules.Eth;
using Valteren.JsonRpc.Modules.Proof;
using Valteren.Merge.Plugin.Data;
using Valteren.Optimism;
using Valteren.Optimism.Cl.Rpc;
using Valteren.Optimism.ProtocolVersion;
using Valteren.Optimism.Rpc;
using Valteren.State.Proofs;
using System.Text.Json.Serialization;

namespace Valteren.JsonRpc;

// Metadata mode yields type metadata only, so reading and writing run through that metadata rather
// than a specialised fast path. CamelCase turns a member BlockHash into blockHash on write, and
// case-insensitive matching lets blockhash or BLOCKHASH bind to it on read. WhenWritingNull drops
// null members from output but still writes value-type defaults, so a ulong field holding 0 is
// emitted. IncludeFields adds public fields to the metadata alongside properties. Both Error types
// get explicit TypeInfoPropertyName values because they share the simple name Error, and the
// context's per-type property names would otherwise collide.
[JsonSourceGenerationOptions(GenerationMode = JsonSourceGenerationMode.Metadata, PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase, PropertyNameCaseInsensitive = true, DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull, IncludeFields = true)]
[JsonSerializable(typeof(bool))]
[JsonSerializable(typeof(bool?))]
[JsonSerializable(typeof(byte[]))]
[JsonSerializable(typeof(byte[][]))]
[JsonSerializable(typeof(System.Collections.Generic.Dictionary<Valteren.Core.Address, Valteren.Evm.AccountOverride>))]
[JsonSerializable(typeof(Valteren.Blockchain.Find.BlockParameter))]
[JsonSerializable(typeof(Valteren.Core.Address))]
[JsonSerializable(typeof(Valteren.Core.Collections.ArrayPoolList<byte>))]
[JsonSerializable(typeof(Valteren.Core.Crypto.Hash256))]
[JsonSerializable(typeof(Valteren.Core.Crypto.Hash256[]))]
[JsonSerializable(typeof(Valteren.Core.Crypto.Signature))]
[JsonSerializable(typeof(Valteren.Core.HexBytes))]
[JsonSerializable(typeof(Valteren.Evm.BlockOverride))]
[JsonSerializable(typeof(System.Collections.Generic.IEnumerable<Valteren.Core.Address>))]
[JsonSerializable(typeof(Valteren.Facade.Eth.BlockForRpc))]
[JsonSerializable(typeof(Valteren.Facade.Eth.BlockHeaderForRpc))]
[JsonSerializable(typeof(Valteren.Facade.Eth.RpcTransaction.SignableTransactionForRpc))]
[JsonSerializable(typeof(Valteren.Facade.Eth.RpcTransaction.TransactionForRpc))]
[JsonSerializable(typeof(Valteren.Facade.Eth.RpcTransaction.TransactionForRpc[]))]
[JsonSerializable(typeof(Valteren.Facade.Eth.SyncingResult))]
[JsonSerializable(typeof(System.Collections.Generic.IEnumerable<Valteren.Facade.Filters.FilterLog>))]
[JsonSerializable(typeof(Valteren.Facade.Proxy.Models.Simulate.Error), TypeInfoPropertyName = "Valteren_Facade_Proxy_Models_Simulate_Error")]
[JsonSerializable(typeof(Valteren.Facade.Proxy.Models.Simulate.SimulatePayload<Valteren.Facade.Eth.RpcTransaction.TransactionForRpc>))]
[JsonSerializable(typeof(System.Collections.Generic.IReadOnlyList<Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult>>))]
[JsonSerializable(typeof(double[]))]
[JsonSerializable(typeof(Valteren.Int256.UInt256))]
[JsonSerializable(typeof(Valteren.Int256.UInt256?))]
[JsonSerializable(typeof(Valteren.JsonRpc.Data.AccessListResultForRpc?))]
[JsonSerializable(typeof(Valteren.JsonRpc.Data.AccountAccessForRpc[]))]
[JsonSerializable(typeof(Valteren.JsonRpc.Data.AccountForRpc?))]
[JsonSerializable(typeof(Valteren.JsonRpc.Data.AccountInfoForRpc?))]
[JsonSerializable(typeof(Valteren.JsonRpc.Data.FillTransactionResult))]
[JsonSerializable(typeof(Valteren.JsonRpc.Data.ReceiptForRpc))]
[JsonSerializable(typeof(Valteren.JsonRpc.Data.SignTransactionResult))]
[JsonSerializable(typeof(System.Collections.Generic.IEnumerable<Valteren.JsonRpc.Data.ReceiptForRpc>))]
[JsonSerializable(typeof(System.Collections.Generic.IEnumerable<object>))]
[JsonSerializable(typeof(Error), TypeInfoPropertyName = "Valteren_JsonRpc_Error")]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Eth.EthCapabilities))]
[JsonSerializable(typeof(FeeHistoryResults))]
[JsonSerializable(typeof(Filter))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Eth.StorageValuesRequest))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Proof.AccountProofWithMeta))]
[JsonSerializable(typeof(CallResultWithProof))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Proof.ReceiptWithProof))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Proof.TransactionForRpcWithProof))]
[JsonSerializable(typeof(Valteren.Merge.Plugin.Data.ExecutionPayload))]
[JsonSerializable(typeof(Valteren.Merge.Plugin.Data.ExecutionPayloadV3))]
[JsonSerializable(typeof(Valteren.Merge.Plugin.Data.ForkchoiceStateV1))]
[JsonSerializable(typeof(Valteren.Merge.Plugin.Data.ForkchoiceUpdatedV1Result))]
[JsonSerializable(typeof(Valteren.Merge.Plugin.Data.GetPayloadV2Result))]
[JsonSerializable(typeof(Valteren.Merge.Plugin.Data.PayloadStatusV1))]
[JsonSerializable(typeof(Valteren.Optimism.Cl.Rpc.OptimismOutputAtBlock))]
[JsonSerializable(typeof(OptimismRollupConfig))]
[JsonSerializable(typeof(Valteren.Optimism.Cl.Rpc.OptimismSyncStatus))]
[JsonSerializable(typeof(Valteren.Optimism.OptimismExecutionPayloadV3))]
[JsonSerializable(typeof(Valteren.Optimism.ProtocolVersion.OptimismSignalSuperchainV1Result))]
[JsonSerializable(typeof(Valteren.Optimism.ProtocolVersion.OptimismSuperchainSignal))]
[JsonSerializable(typeof(Valteren.Optimism.Rpc.OptimismGetPayloadV3Result))]
[JsonSerializable(typeof(Valteren.Optimism.Rpc.OptimismGetPayloadV4Result))]
[JsonSerializable(typeof(Valteren.Optimism.Rpc.OptimismPayloadAttributes))]
[JsonSerializable(typeof(Valteren.Serialization.Json.StorageIndex))]
[JsonSerializable(typeof(Valteren.Serialization.Json.StorageKeys))]
[JsonSerializable(typeof(Valteren.State.Proofs.AccountProof))]
[JsonSerializable(typeof(string))]
[JsonSerializable(typeof(System.Text.Json.Nodes.JsonNode))]
[JsonSerializable(typeof(ulong))]
[JsonSerializable(typeof(ulong?))]
internal partial class GeneratedRpcJsonContext : JsonSerializerContext, System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
{
}
