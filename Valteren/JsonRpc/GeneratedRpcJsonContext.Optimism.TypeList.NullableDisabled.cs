/*
 * Declares a System.Text.Json source-generated serializer context for the JSON-RPC, Engine API,
 * proof and Optimism types listed on the class. At compile time the generator emits type metadata
 * for each listed type, including nullable and collection forms such as UInt256?, Hash256[] and
 * IEnumerable<FilterLog>. Serializer calls that use this context read that metadata instead of
 * reflecting over the types, so a type that is not listed here has no generated metadata in this
 * context. The class is partial because the generator supplies the rest of its members.
 */
using System.Collections.Generic;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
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

#nullable disable

namespace Valteren.JsonRpc;

// These options apply to every listed type. Metadata mode generates only type metadata and no
// fast-path writers. Property names are written in camelCase, so a BlockHash property is written
// as "blockHash", and incoming names are matched without regard to case. Members whose value is
// null are left out when writing. Public fields are serialized as well as properties. Two listed
// types are both named Error, so each of them gets its own TypeInfoPropertyName; otherwise their
// generated property names would collide.
[JsonSourceGenerationOptions(GenerationMode = JsonSourceGenerationMode.Metadata, PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase, PropertyNameCaseInsensitive = true, DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull, IncludeFields = true)]

[JsonSerializable(typeof(BlockParameter))]
[JsonSerializable(typeof(Address))]
[JsonSerializable(typeof(ArrayPoolList<byte>))]
[JsonSerializable(typeof(Hash256))]
[JsonSerializable(typeof(Hash256[]))]
[JsonSerializable(typeof(Signature))]
[JsonSerializable(typeof(HexBytes))]
[JsonSerializable(typeof(BlockOverride))]
[JsonSerializable(typeof(BlockForRpc))]
[JsonSerializable(typeof(BlockHeaderForRpc))]
[JsonSerializable(typeof(SignableTransactionForRpc))]
[JsonSerializable(typeof(TransactionForRpc))]
[JsonSerializable(typeof(TransactionForRpc[]))]
[JsonSerializable(typeof(SyncingResult))]
[JsonSerializable(typeof(Valteren.Facade.Proxy.Models.Simulate.Error), TypeInfoPropertyName = "Valteren_Facade_Proxy_Models_Simulate_Error")]
[JsonSerializable(typeof(SimulatePayload<TransactionForRpc>))]
[JsonSerializable(typeof(UInt256))]
[JsonSerializable(typeof(UInt256?))]
[JsonSerializable(typeof(AccessListResultForRpc?))]
[JsonSerializable(typeof(AccountAccessForRpc[]))]
[JsonSerializable(typeof(AccountForRpc?))]
[JsonSerializable(typeof(AccountInfoForRpc?))]
[JsonSerializable(typeof(FillTransactionResult))]
[JsonSerializable(typeof(ReceiptForRpc))]
[JsonSerializable(typeof(SignTransactionResult))]
[JsonSerializable(typeof(global::Valteren.JsonRpc.Error), TypeInfoPropertyName = "Valteren_JsonRpc_Error")]
[JsonSerializable(typeof(EthCapabilities))]
[JsonSerializable(typeof(FeeHistoryResults))]
[JsonSerializable(typeof(Filter))]
[JsonSerializable(typeof(StorageValuesRequest))]
[JsonSerializable(typeof(AccountProofWithMeta))]
[JsonSerializable(typeof(CallResultWithProof))]
[JsonSerializable(typeof(ReceiptWithProof))]
[JsonSerializable(typeof(TransactionForRpcWithProof))]
[JsonSerializable(typeof(ExecutionPayload))]
[JsonSerializable(typeof(ExecutionPayloadV3))]
[JsonSerializable(typeof(ForkchoiceStateV1))]
[JsonSerializable(typeof(ForkchoiceUpdatedV1Result))]
[JsonSerializable(typeof(GetPayloadV2Result))]
[JsonSerializable(typeof(PayloadStatusV1))]
[JsonSerializable(typeof(OptimismOutputAtBlock))]
[JsonSerializable(typeof(OptimismRollupConfig))]
[JsonSerializable(typeof(OptimismSyncStatus))]
[JsonSerializable(typeof(OptimismExecutionPayloadV3))]
[JsonSerializable(typeof(OptimismSignalSuperchainV1Result))]
[JsonSerializable(typeof(OptimismSuperchainSignal))]
[JsonSerializable(typeof(OptimismGetPayloadV3Result))]
[JsonSerializable(typeof(OptimismGetPayloadV4Result))]
[JsonSerializable(typeof(OptimismPayloadAttributes))]
[JsonSerializable(typeof(StorageIndex))]
[JsonSerializable(typeof(StorageKeys))]
[JsonSerializable(typeof(AccountProof))]
[JsonSerializable(typeof(bool))]
[JsonSerializable(typeof(bool?))]
[JsonSerializable(typeof(byte[]))]
[JsonSerializable(typeof(byte[][]))]
[JsonSerializable(typeof(Dictionary<Address, AccountOverride>))]
[JsonSerializable(typeof(IEnumerable<Address>))]
[JsonSerializable(typeof(IEnumerable<FilterLog>))]
[JsonSerializable(typeof(IEnumerable<ReceiptForRpc>))]
[JsonSerializable(typeof(IEnumerable<object>))]
[JsonSerializable(typeof(IReadOnlyList<SimulateBlockResult<SimulateCallResult>>))]
[JsonSerializable(typeof(double[]))]
[JsonSerializable(typeof(string))]
[JsonSerializable(typeof(JsonNode))]
[JsonSerializable(typeof(ulong))]
[JsonSerializable(typeof(ulong?))]
internal partial class GeneratedRpcJsonContext : JsonSerializerContext, IJsonTypeInfoResolver;
