/*
 * Declares a System.Text.Json source-generated serializer context for the JSON-RPC layer. It lists
 * the RPC request and result types, the Ethereum and engine payload types and the
 * Optimism-specific types whose serialization metadata is produced at compile time. The class body
 * is empty because the generator supplies the other half of the partial class. Every listed type,
 * and the types reachable through its members, gets a JsonTypeInfo on this context. Callers pass
 * the context or one of its type infos to JsonSerializer instead of relying on runtime reflection.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Valteren.Core;
using Valteren.Core.Collections;
using Valteren.Core.Crypto;
using Valteren.Facade.Eth;
using Valteren.Facade.Eth.RpcTransaction;
using Valteren.Facade.Filters;
using Valteren.Facade.Proxy.Models.Simulate;
using Valteren.Int256;
using Valteren.JsonRpc;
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
using Valteren.Blockchain.Find;
using Valteren.Evm;

namespace Valteren.JsonRpc;

// Metadata mode emits only type metadata, so the serializer reads and writes through that metadata
// and no fast-path writer code is generated. The camel-case policy maps a property such as
// BlockHash to "blockHash". Case-insensitive matching lets "BLOCKHASH" still bind when reading.
// WhenWritingNull drops a null property from the output instead of writing "blockHash": null.
// IncludeFields makes public fields count as members. Two types are both named Error, in different
// namespaces, so each is given its own TypeInfoPropertyName; otherwise both would need the same
// generated property name on the context.
[JsonSourceGenerationOptions(
    GenerationMode = JsonSourceGenerationMode.Metadata,
    PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase,
    PropertyNameCaseInsensitive = true,
    DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
    IncludeFields = true
)]
[JsonSerializable(typeof(bool))]
[JsonSerializable(typeof(bool?))]
[JsonSerializable(typeof(BlockParameter))]
[JsonSerializable(typeof(BlockHeaderForRpc))]
[JsonSerializable(typeof(BlockForRpc))]
[JsonSerializable(typeof(ReceiptForRpc))]
[JsonSerializable(typeof(IEnumerable<ReceiptForRpc>))]
[JsonSerializable(typeof(TransactionForRpc))]
[JsonSerializable(typeof(TransactionForRpc[]))]
[JsonSerializable(typeof(SignableTransactionForRpc))]
[JsonSerializable(typeof(Signature))]
[JsonSerializable(typeof(SimulatePayload<TransactionForRpc>))]
[JsonSerializable(typeof(Facade.Proxy.Models.Simulate.Error), TypeInfoPropertyName = "Valteren_Facade_Proxy_Models_Simulate_Error")]
[JsonSerializable(typeof(IReadOnlyList<SimulateBlockResult<SimulateCallResult>>))]
[JsonSerializable(typeof(BlockOverride))]
[JsonSerializable(typeof(Dictionary<Address, AccountOverride>))]
[JsonSerializable(typeof(Address))]
[JsonSerializable(typeof(IEnumerable<Address>))]
[JsonSerializable(typeof(StorageKeys))]
[JsonSerializable(typeof(StorageIndex))]
[JsonSerializable(typeof(string))]
[JsonSerializable(typeof(double[]))]
[JsonSerializable(typeof(AccountForRpc?))]
[JsonSerializable(typeof(AccountAccessForRpc[]))]
[JsonSerializable(typeof(AccountInfoForRpc?))]
[JsonSerializable(typeof(SignTransactionResult))]
[JsonSerializable(typeof(FillTransactionResult))]
[JsonSerializable(typeof(byte[]))]
[JsonSerializable(typeof(byte[][]))]
[JsonSerializable(typeof(UInt256?))]
[JsonSerializable(typeof(UInt256))]
[JsonSerializable(typeof(ulong?))]
[JsonSerializable(typeof(HexBytes))]
[JsonSerializable(typeof(Hash256))]
[JsonSerializable(typeof(Hash256[]))]
[JsonSerializable(typeof(ulong))]
[JsonSerializable(typeof(IEnumerable<object>))]
[JsonSerializable(typeof(JsonNode))]
[JsonSerializable(typeof(SyncingResult))]
[JsonSerializable(typeof(ArrayPoolList<byte>))]
[JsonSerializable(typeof(Error), TypeInfoPropertyName = "Valteren_JsonRpc_Error")]
[JsonSerializable(typeof(AccessListResultForRpc?))]
[JsonSerializable(typeof(EthCapabilities))]
[JsonSerializable(typeof(FeeHistoryResults))]
[JsonSerializable(typeof(AccountProof))]
[JsonSerializable(typeof(ExecutionPayload))]
[JsonSerializable(typeof(ExecutionPayloadV3))]
[JsonSerializable(typeof(ForkchoiceStateV1))]
[JsonSerializable(typeof(ForkchoiceUpdatedV1Result))]
[JsonSerializable(typeof(GetPayloadV2Result))]
[JsonSerializable(typeof(PayloadStatusV1))]
[JsonSerializable(typeof(IEnumerable<FilterLog>))]
[JsonSerializable(typeof(OptimismOutputAtBlock))]
[JsonSerializable(typeof(OptimismRollupConfig))]
[JsonSerializable(typeof(OptimismSyncStatus))]
[JsonSerializable(typeof(OptimismExecutionPayloadV3))]
[JsonSerializable(typeof(OptimismSignalSuperchainV1Result))]
[JsonSerializable(typeof(OptimismSuperchainSignal))]
[JsonSerializable(typeof(OptimismGetPayloadV3Result))]
[JsonSerializable(typeof(OptimismGetPayloadV4Result))]
[JsonSerializable(typeof(OptimismPayloadAttributes))]
[JsonSerializable(typeof(Filter))]
[JsonSerializable(typeof(StorageValuesRequest))]
[JsonSerializable(typeof(AccountProofWithMeta))]
[JsonSerializable(typeof(ReceiptWithProof))]
[JsonSerializable(typeof(TransactionForRpcWithProof))]
[JsonSerializable(typeof(CallResultWithProof))]
internal partial class GeneratedRpcJsonContext : JsonSerializerContext;
