/*
 * Declares compile-time System.Text.Json metadata for JSON-RPC request and result types, covering
 * Optimism rollup, engine payload, proof, filter, simulation and account-override shapes alongside
 * primitives and collections. The source generator reads the attributes on this partial context
 * and emits a JsonTypeInfo for each listed type and for the types reachable through their
 * serialized members. Serializer calls that use this context can then resolve these types without
 * runtime reflection. A type that appears neither in the list nor inside a listed type's members
 * gets no metadata from this context.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Valteren.Blockchain.Find;
using Valteren.Core;
using Valteren.Core.Collections;
using Valteren.Core.Crypto;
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
using Valteren.Optimism.Cl.Rpc;
using Valteren.Optimism.ProtocolVersion;
using Valteren.Optimism.Rpc;
using Valteren.Serialization.Json;
using Valteren.State.Proofs;

namespace Valteren.JsonRpc;

// Metadata mode emits type descriptions only, with no fast-path writers, so reading and writing
// both go through metadata-driven converters. The options take effect for every listed type:
// member names are written in camelCase, null members are left out when writing, public fields are
// serialized as well as properties, and incoming names match regardless of case. Each nullable
// value type such as ulong? or UInt256? is listed apart from its underlying type because
// Nullable<T> is a distinct type. Both Error types are given explicit TypeInfoPropertyName values
// because otherwise their generated context properties would share the same name.
[JsonSerializable(typeof(Address))]
[JsonSerializable(typeof(BlockForRpc))]
[JsonSerializable(typeof(BlockHeaderForRpc))]
[JsonSerializable(typeof(BlockOverride))]
[JsonSerializable(typeof(BlockParameter))]
[JsonSerializable(typeof(Hash256))]
[JsonSerializable(typeof(SyncingResult))]
[JsonSerializable(typeof(TransactionForRpc))]
[JsonSerializable(typeof(TransactionForRpc[]))]
[JsonSerializable(typeof(SignableTransactionForRpc))]
[JsonSerializable(typeof(OptimismRollupConfig))]
[JsonSerializable(typeof(OptimismSyncStatus))]
[JsonSerializable(typeof(OptimismOutputAtBlock))]
[JsonSerializable(typeof(OptimismPayloadAttributes))]
[JsonSerializable(typeof(OptimismGetPayloadV3Result))]
[JsonSerializable(typeof(OptimismGetPayloadV4Result))]
[JsonSerializable(typeof(OptimismExecutionPayloadV3))]
[JsonSerializable(typeof(OptimismSuperchainSignal))]
[JsonSerializable(typeof(OptimismSignalSuperchainV1Result))]
[JsonSerializable(typeof(ReceiptForRpc))]
[JsonSerializable(typeof(Error), TypeInfoPropertyName = "Valteren_JsonRpc_Error")]
[JsonSerializable(typeof(ArrayPoolList<byte>))]
[JsonSerializable(typeof(FillTransactionResult))]
[JsonSerializable(typeof(ulong))]
[JsonSerializable(typeof(ulong?))]
[JsonSerializable(typeof(UInt256))]
[JsonSerializable(typeof(UInt256?))]
[JsonSerializable(typeof(bool))]
[JsonSerializable(typeof(bool?))]
[JsonSerializable(typeof(string))]
[JsonSerializable(typeof(double[]))]
[JsonSerializable(typeof(FeeHistoryResults))]
[JsonSerializable(typeof(Filter))]
[JsonSerializable(typeof(StorageValuesRequest))]
[JsonSerializable(typeof(EthCapabilities))]
[JsonSerializable(typeof(byte[]))]
[JsonSerializable(typeof(CallResultWithProof))]
[JsonSerializable(typeof(ReceiptWithProof))]
[JsonSerializable(typeof(TransactionForRpcWithProof))]
[JsonSerializable(typeof(AccessListResultForRpc?))]
[JsonSerializable(typeof(AccountAccessForRpc[]))]
[JsonSerializable(typeof(AccountProofWithMeta))]
[JsonSerializable(typeof(AccountProof))]
[JsonSerializable(typeof(AccountForRpc?))]
[JsonSerializable(typeof(AccountInfoForRpc?))]
[JsonSerializable(typeof(StorageIndex))]
[JsonSerializable(typeof(StorageKeys))]
[JsonSerializable(typeof(ExecutionPayload))]
[JsonSerializable(typeof(ExecutionPayloadV3))]
[JsonSerializable(typeof(ForkchoiceStateV1))]
[JsonSerializable(typeof(ForkchoiceUpdatedV1Result))]
[JsonSerializable(typeof(GetPayloadV2Result))]
[JsonSerializable(typeof(PayloadStatusV1))]
[JsonSerializable(typeof(Signature))]
[JsonSerializable(typeof(SignTransactionResult))]
[JsonSerializable(typeof(Dictionary<Address, AccountOverride>))]
[JsonSerializable(typeof(byte[][]))]
[JsonSerializable(typeof(IEnumerable<Address>))]
[JsonSerializable(typeof(IEnumerable<FilterLog>))]
[JsonSerializable(typeof(IEnumerable<ReceiptForRpc>))]
[JsonSerializable(typeof(IEnumerable<object>))]
[JsonSerializable(typeof(HexBytes))]
[JsonSerializable(typeof(Hash256[]))]
[JsonSerializable(typeof(System.Text.Json.Nodes.JsonNode))]
[JsonSerializable(typeof(Valteren.Facade.Proxy.Models.Simulate.SimulatePayload<TransactionForRpc>))]
[JsonSerializable(typeof(Valteren.Facade.Proxy.Models.Simulate.Error), TypeInfoPropertyName = "Valteren_Facade_Proxy_Models_Simulate_Error")]
[JsonSerializable(typeof(IReadOnlyList<SimulateBlockResult<SimulateCallResult>>))]
[JsonSourceGenerationOptions(
    GenerationMode = JsonSourceGenerationMode.Metadata,
    PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase,
    DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
    IncludeFields = true,
    PropertyNameCaseInsensitive = true
)]
partial class GeneratedRpcJsonContext : JsonSerializerContext
{
}
