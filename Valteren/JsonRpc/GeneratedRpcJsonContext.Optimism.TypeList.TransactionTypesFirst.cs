/*
 * Declares a System.Text.Json source-generated serializer context for the JSON-RPC layer,
 * including the Optimism engine, rollup and proof result types. Each JsonSerializable attribute
 * below asks the source generator to emit metadata for one exact type into the other half of this
 * partial class. Callers can then serialize or deserialize those types through the context without
 * reflection-based discovery. The options attribute sets the naming and null-handling rules for
 * every listed type at once.
 */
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
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Valteren.JsonRpc;

// Metadata mode makes the generator emit only JsonTypeInfo metadata, not fast-path writer code, so
// converters and options still take part at runtime. With these options, property names are
// written in camelCase, and incoming names match regardless of case. Null-valued members are left
// out of the output, and public fields are serialized as well as properties. Two distinct types
// are both named Error, so each gets an explicit TypeInfoPropertyName; without it their generated
// property names would collide. Metadata is generated per exact type, which is why UInt256? and
// ulong? appear alongside UInt256 and ulong. A new payload type gets no metadata until it is
// listed here.
[JsonSourceGenerationOptions(
    GenerationMode = JsonSourceGenerationMode.Metadata,
    PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase,
    PropertyNameCaseInsensitive = true,
    DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
    IncludeFields = true)]
[JsonSerializable(typeof(TransactionForRpc))]
[JsonSerializable(typeof(TransactionForRpc[]))]
[JsonSerializable(typeof(SignableTransactionForRpc))]
[JsonSerializable(typeof(BlockHeaderForRpc))]
[JsonSerializable(typeof(BlockForRpc))]
[JsonSerializable(typeof(ReceiptForRpc))]
[JsonSerializable(typeof(SimulatePayload<TransactionForRpc>))]
[JsonSerializable(typeof(Error), TypeInfoPropertyName = "Valteren_JsonRpc_Error")]
[JsonSerializable(typeof(AccountForRpc?))]
[JsonSerializable(typeof(AccountInfoForRpc?))]
[JsonSerializable(typeof(AccountAccessForRpc[]))]
[JsonSerializable(typeof(SyncingResult))]
[JsonSerializable(typeof(SignTransactionResult))]
[JsonSerializable(typeof(FillTransactionResult))]
[JsonSerializable(typeof(AccountProof))]
[JsonSerializable(typeof(TransactionForRpcWithProof))]
[JsonSerializable(typeof(ReceiptWithProof))]
[JsonSerializable(typeof(CallResultWithProof))]
[JsonSerializable(typeof(AccountProofWithMeta))]
[JsonSerializable(typeof(StorageKeys))]
[JsonSerializable(typeof(StorageIndex))]
[JsonSerializable(typeof(EthCapabilities))]
[JsonSerializable(typeof(AccessListResultForRpc?))]
[JsonSerializable(typeof(FeeHistoryResults))]
[JsonSerializable(typeof(Filter))]
[JsonSerializable(typeof(StorageValuesRequest))]
[JsonSerializable(typeof(Address))]
[JsonSerializable(typeof(Hash256))]
[JsonSerializable(typeof(UInt256))]
[JsonSerializable(typeof(UInt256?))]
[JsonSerializable(typeof(Signature))]
[JsonSerializable(typeof(byte[]))]
[JsonSerializable(typeof(string))]
[JsonSerializable(typeof(Dictionary<Address, AccountOverride>))]
[JsonSerializable(typeof(OptimismOutputAtBlock))]
[JsonSerializable(typeof(OptimismRollupConfig))]
[JsonSerializable(typeof(OptimismSyncStatus))]
[JsonSerializable(typeof(OptimismSuperchainSignal))]
[JsonSerializable(typeof(OptimismSignalSuperchainV1Result))]
[JsonSerializable(typeof(OptimismPayloadAttributes))]
[JsonSerializable(typeof(OptimismExecutionPayloadV3))]
[JsonSerializable(typeof(ExecutionPayload))]
[JsonSerializable(typeof(ExecutionPayloadV3))]
[JsonSerializable(typeof(OptimismGetPayloadV3Result))]
[JsonSerializable(typeof(OptimismGetPayloadV4Result))]
[JsonSerializable(typeof(GetPayloadV2Result))]
[JsonSerializable(typeof(ForkchoiceStateV1))]
[JsonSerializable(typeof(PayloadStatusV1))]
[JsonSerializable(typeof(ForkchoiceUpdatedV1Result))]
[JsonSerializable(typeof(BlockParameter))]
[JsonSerializable(typeof(HexBytes))]
[JsonSerializable(typeof(Valteren.Evm.BlockOverride))]
[JsonSerializable(typeof(IEnumerable<object>))]
[JsonSerializable(typeof(IEnumerable<Address>))]
[JsonSerializable(typeof(IEnumerable<FilterLog>))]
[JsonSerializable(typeof(IEnumerable<ReceiptForRpc>))]
[JsonSerializable(typeof(Valteren.Facade.Proxy.Models.Simulate.Error), TypeInfoPropertyName = "Valteren_Facade_Proxy_Models_Simulate_Error")]
[JsonSerializable(typeof(IReadOnlyList<SimulateBlockResult<SimulateCallResult>>))]
[JsonSerializable(typeof(double[]))]
[JsonSerializable(typeof(ArrayPoolList<byte>))]
[JsonSerializable(typeof(Hash256[]))]
[JsonSerializable(typeof(bool))]
[JsonSerializable(typeof(bool?))]
[JsonSerializable(typeof(ulong))]
[JsonSerializable(typeof(ulong?))]
[JsonSerializable(typeof(byte[][]))]
[JsonSerializable(typeof(System.Text.Json.Nodes.JsonNode))]
internal partial class GeneratedRpcJsonContext : JsonSerializerContext;
