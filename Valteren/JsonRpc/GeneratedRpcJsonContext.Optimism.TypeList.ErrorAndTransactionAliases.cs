/*
 * Declares a compile-time System.Text.Json serializer context covering the payloads exchanged by
 * the JSON-RPC layer, spanning Ethereum eth and proof results, engine payload and forkchoice
 * types, simulation inputs and outputs, and Optimism rollup types. The source generator reads the
 * attributes on the partial class and emits type metadata for each listed type, so these types can
 * be serialized without runtime reflection. A type missing from the list gets no metadata from
 * this context and must be added here before it can go through it. The aliases let two different
 * classes both named Error be listed side by side, and shorten the nested transaction type names.
 */
using System.Collections.Generic;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using Valteren.Blockchain.Find;
using Valteren.Core;
using Valteren.Core.Collections;
using Valteren.Core.Crypto;
using Valteren.Evm;
using Valteren.Facade;
using Valteren.Facade.Eth;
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
using Error = Valteren.JsonRpc.Data.Error;
using SignableTransactionForRpc = Valteren.Facade.Eth.RpcTransaction.SignableTransactionForRpc;
using SimulateError = Valteren.Facade.Proxy.Models.Simulate.Error;
using TransactionForRpc = Valteren.Facade.Eth.RpcTransaction.TransactionForRpc;

namespace Valteren.JsonRpc;

// Metadata mode asks the generator for type contracts only, so the serializer still performs the
// reading and writing while using those contracts. The options apply to every listed type.
// Property names are written in camel case, so a member named BlockHash becomes blockHash, and
// they are matched case-insensitively on input, so blockhash also binds. Properties holding null
// are omitted rather than written as null, and public fields are serialized alongside properties.
// The two Error types receive explicit TypeInfoPropertyName values because their identical simple
// names would otherwise produce clashing generated property names. Nullable types such as bool?
// and UInt256? are listed separately, because each one is a distinct type from its underlying
// type.
[JsonSourceGenerationOptions(
    GenerationMode = JsonSourceGenerationMode.Metadata,
    PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase,
    PropertyNameCaseInsensitive = true,
    DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
    IncludeFields = true)]
[JsonSerializable(typeof(ArrayPoolList<byte>))]
[JsonSerializable(typeof(Address))]
[JsonSerializable(typeof(Hash256))]
[JsonSerializable(typeof(Hash256[]))]
[JsonSerializable(typeof(Signature))]
[JsonSerializable(typeof(HexBytes))]
[JsonSerializable(typeof(Error), TypeInfoPropertyName = "Valteren_JsonRpc_Error")]
[JsonSerializable(typeof(SimulateError), TypeInfoPropertyName = "Valteren_Facade_Proxy_Models_Simulate_Error")]
[JsonSerializable(typeof(SimulatePayload<TransactionForRpc>))]
[JsonSerializable(typeof(EthCapabilities))]
[JsonSerializable(typeof(FeeHistoryResults))]
[JsonSerializable(typeof(SyncingResult))]
[JsonSerializable(typeof(ReceiptForRpc))]
[JsonSerializable(typeof(bool))]
[JsonSerializable(typeof(bool?))]
[JsonSerializable(typeof(byte[]))]
[JsonSerializable(typeof(TransactionForRpc))]
[JsonSerializable(typeof(TransactionForRpc[]))]
[JsonSerializable(typeof(SignableTransactionForRpc))]
[JsonSerializable(typeof(UInt256))]
[JsonSerializable(typeof(UInt256?))]
[JsonSerializable(typeof(ulong?))]
[JsonSerializable(typeof(string))]
[JsonSerializable(typeof(double[]))]
[JsonSerializable(typeof(ReceiptWithProof))]
[JsonSerializable(typeof(CallResultWithProof))]
[JsonSerializable(typeof(AccessListResultForRpc?))]
[JsonSerializable(typeof(FillTransactionResult))]
[JsonSerializable(typeof(SignTransactionResult))]
[JsonSerializable(typeof(ulong))]
[JsonSerializable(typeof(StorageValuesRequest))]
[JsonSerializable(typeof(Filter))]
[JsonSerializable(typeof(BlockHeaderForRpc))]
[JsonSerializable(typeof(BlockForRpc))]
[JsonSerializable(typeof(TransactionForRpcWithProof))]
[JsonSerializable(typeof(AccountAccessForRpc[]))]
[JsonSerializable(typeof(AccountForRpc?))]
[JsonSerializable(typeof(AccountInfoForRpc?))]
[JsonSerializable(typeof(IEnumerable<ReceiptForRpc>))]
[JsonSerializable(typeof(AccountProofWithMeta))]
[JsonSerializable(typeof(AccountProof))]
[JsonSerializable(typeof(JsonNode))]
[JsonSerializable(typeof(IEnumerable<FilterLog>))]
[JsonSerializable(typeof(IEnumerable<Address>))]
[JsonSerializable(typeof(IEnumerable<object>))]
[JsonSerializable(typeof(IReadOnlyList<SimulateBlockResult<SimulateCallResult>>))]
[JsonSerializable(typeof(BlockParameter))]
[JsonSerializable(typeof(ExecutionPayloadV3))]
[JsonSerializable(typeof(ExecutionPayload))]
[JsonSerializable(typeof(GetPayloadV2Result))]
[JsonSerializable(typeof(ForkchoiceStateV1))]
[JsonSerializable(typeof(PayloadStatusV1))]
[JsonSerializable(typeof(ForkchoiceUpdatedV1Result))]
[JsonSerializable(typeof(BlockOverride))]
[JsonSerializable(typeof(StorageKeys))]
[JsonSerializable(typeof(StorageIndex))]
[JsonSerializable(typeof(Dictionary<Address, AccountOverride>))]
[JsonSerializable(typeof(byte[][]))]
[JsonSerializable(typeof(OptimismOutputAtBlock))]
[JsonSerializable(typeof(OptimismSyncStatus))]
[JsonSerializable(typeof(OptimismSuperchainSignal))]
[JsonSerializable(typeof(OptimismSignalSuperchainV1Result))]
[JsonSerializable(typeof(OptimismRollupConfig))]
[JsonSerializable(typeof(OptimismPayloadAttributes))]
[JsonSerializable(typeof(OptimismGetPayloadV3Result))]
[JsonSerializable(typeof(OptimismGetPayloadV4Result))]
[JsonSerializable(typeof(OptimismExecutionPayloadV3))]
internal partial class GeneratedRpcJsonContext : JsonSerializerContext;
