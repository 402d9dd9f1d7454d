/*
 * Declares a System.Text.Json source-generated serializer context that holds precomputed metadata
 * for the types the JSON-RPC layer reads and writes. These range from primitives and hashes
 * through Eth, Proof and Optimism payload and result types. The source generator completes the
 * partial class at build time, adding one type-info property per listed type, and those properties
 * can be passed to JsonSerializer calls in place of reflection. A type with no entry here gets no
 * metadata from this context. Nullable and array forms such as UInt256? or Hash256[] are distinct
 * types, so each needs its own entry. The section comments only group entries, and their order has
 * no meaning to the generator.
 */
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using Valteren.Blockchain.Find;
using Valteren.Consensus.Requests;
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
using Valteren.Merge.Plugin.Data;
using Valteren.Serialization.Json;
using Valteren.State.Proofs;

namespace Valteren.JsonRpc;

// Metadata mode makes the generator emit type descriptions only, and the serializer's runtime
// logic does the reading and writing. These options apply to every listed type. Property names are
// written in camelCase and matched without regard to case when read, so a member named BlockHash
// is written as blockHash and read back from either blockHash or BLOCKHASH. Properties holding
// null are left out of the output, and public fields are serialized along with properties. The two
// Error types share a simple name, so each gets an explicit TypeInfoPropertyName to keep their
// generated properties from colliding.
[JsonSourceGenerationOptions(GenerationMode = JsonSourceGenerationMode.Metadata, PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase, PropertyNameCaseInsensitive = true, DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull, IncludeFields = true)]
[JsonSerializable(typeof(UInt256))]
[JsonSerializable(typeof(UInt256?))]
[JsonSerializable(typeof(Address))]
[JsonSerializable(typeof(Hash256))]
[JsonSerializable(typeof(Hash256[]))]
[JsonSerializable(typeof(ArrayPoolList<byte>))]
[JsonSerializable(typeof(StorageIndex))]
[JsonSerializable(typeof(StorageKeys))]
// General
[JsonSerializable(typeof(bool))]
[JsonSerializable(typeof(bool?))]
[JsonSerializable(typeof(ulong))]
[JsonSerializable(typeof(ulong?))]
[JsonSerializable(typeof(double[]))]
// Utility types
[JsonSerializable(typeof(BlockParameter))]
[JsonSerializable(typeof(BlockForRpc))]
[JsonSerializable(typeof(BlockHeaderForRpc))]
[JsonSerializable(typeof(BlockOverride))]
[JsonSerializable(typeof(ReceiptForRpc))]
[JsonSerializable(typeof(IEnumerable<object>))]
[JsonSerializable(typeof(IEnumerable<ReceiptForRpc>))]
[JsonSerializable(typeof(Signature))]
[JsonSerializable(typeof(Dictionary<Address, AccountOverride>))]
[JsonSerializable(typeof(IEnumerable<FilterLog>))]
[JsonSerializable(typeof(IEnumerable<Address>))]
[JsonSerializable(typeof(Error), TypeInfoPropertyName = "Valteren_JsonRpc_Error")]
[JsonSerializable(typeof(IReadOnlyList<SimulateBlockResult<SimulateCallResult>>))]
[JsonSerializable(typeof(SimulatePayload<TransactionForRpc>))]
[JsonSerializable(typeof(Facade.Proxy.Models.Simulate.Error), TypeInfoPropertyName = "Valteren_Facade_Proxy_Models_Simulate_Error")]
[JsonSerializable(typeof(TransactionForRpc))]
[JsonSerializable(typeof(TransactionForRpc[]))]
[JsonSerializable(typeof(SignableTransactionForRpc))]
[JsonSerializable(typeof(SyncingResult))]
// Eth module
[JsonSerializable(typeof(EthCapabilities))]
[JsonSerializable(typeof(FeeHistoryResults))]
[JsonSerializable(typeof(AccountForRpc?))]
[JsonSerializable(typeof(AccountInfoForRpc?))]
[JsonSerializable(typeof(SignTransactionResult))]
[JsonSerializable(typeof(Filter))]
[JsonSerializable(typeof(Modules.Eth.StorageValuesRequest))]
[JsonSerializable(typeof(AccessListResultForRpc?))]
[JsonSerializable(typeof(AccountAccessForRpc[]))]
[JsonSerializable(typeof(FillTransactionResult))]
// Proof module
[JsonSerializable(typeof(AccountProof))]
[JsonSerializable(typeof(Modules.Proof.CallResultWithProof))]
[JsonSerializable(typeof(Modules.Proof.AccountProofWithMeta))]
[JsonSerializable(typeof(Modules.Proof.TransactionForRpcWithProof))]
[JsonSerializable(typeof(Modules.Proof.ReceiptWithProof))]
[JsonSerializable(typeof(byte[]))]
[JsonSerializable(typeof(byte[][]))]
// Optimism module
[JsonSerializable(typeof(Optimism.Rpc.OptimismPayloadAttributes))]
[JsonSerializable(typeof(Optimism.Rpc.OptimismGetPayloadV3Result))]
[JsonSerializable(typeof(Optimism.Rpc.OptimismGetPayloadV4Result))]
[JsonSerializable(typeof(Optimism.ProtocolVersion.OptimismSignalSuperchainV1Result))]
[JsonSerializable(typeof(Optimism.ProtocolVersion.OptimismSuperchainSignal))]
[JsonSerializable(typeof(Optimism.Cl.Rpc.OptimismSyncStatus))]
[JsonSerializable(typeof(Optimism.Cl.Rpc.OptimismOutputAtBlock))]
[JsonSerializable(typeof(Optimism.Cl.Rpc.OptimismRollupConfig))]
[JsonSerializable(typeof(ExecutionPayloadV3))]
[JsonSerializable(typeof(Optimism.OptimismExecutionPayloadV3))]
[JsonSerializable(typeof(ForkchoiceUpdatedV1Result))]
[JsonSerializable(typeof(ForkchoiceStateV1))]
[JsonSerializable(typeof(GetPayloadV2Result))]
[JsonSerializable(typeof(PayloadStatusV1))]
[JsonSerializable(typeof(ExecutionPayload))]
// Unconventional types
[JsonSerializable(typeof(JsonNode))]
[JsonSerializable(typeof(HexBytes))]
[JsonSerializable(typeof(string))]
internal partial class GeneratedRpcJsonContext : JsonSerializerContext;
