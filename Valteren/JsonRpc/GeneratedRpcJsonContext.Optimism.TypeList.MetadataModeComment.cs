/*
 * Supplies System.Text.Json source-generated type metadata for the request and response types of
 * the JSON-RPC layer, so serialization of these types can use this context instead of reflection.
 * The types come from the Optimism engine and rollup calls, the eth and proof modules, and
 * simulation results. The generator also emits metadata for types reachable through the listed
 * types' members. Both Valteren.JsonRpc.Error and the simulation Error type would produce a
 * generated property named Error. Each therefore gets its own TypeInfoPropertyName so the two
 * names stay distinct.
 */
using System.Collections.Generic;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using Valteren.Blockchain.Find;
using Valteren.Core;
using Valteren.Core.Collections;
using Valteren.Core.Crypto;
using Valteren.Evm;
using Valteren.Facade.Eth;
using Valteren.Facade.Eth.RpcTransaction;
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

namespace Valteren.JsonRpc;

// Metadata mode emits type descriptions only, with no fast-path writers, so the context serves
// deserialization of incoming parameters as well as serialization. Names use camel case: a member
// named BlockHash is written as "blockHash". Because matching ignores case, "BLOCKHASH" still
// binds on read. Public fields are serialized along with properties. Any member whose value is
// null is left out of the written JSON rather than written as null. A type that is neither listed
// here nor reachable from a listed type gets no metadata from this context.
[JsonSourceGenerationOptions(GenerationMode = JsonSourceGenerationMode.Metadata, PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase, IncludeFields = true, PropertyNameCaseInsensitive = true, DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
[JsonSerializable(typeof(bool))]
[JsonSerializable(typeof(bool?))]
[JsonSerializable(typeof(ulong?))]
[JsonSerializable(typeof(ulong))]
[JsonSerializable(typeof(UInt256))]
[JsonSerializable(typeof(UInt256?))]
[JsonSerializable(typeof(PayloadStatusV1))]
[JsonSerializable(typeof(ForkchoiceStateV1))]
[JsonSerializable(typeof(ForkchoiceUpdatedV1Result))]
[JsonSerializable(typeof(ExecutionPayload))]
[JsonSerializable(typeof(ExecutionPayloadV3))]
[JsonSerializable(typeof(OptimismExecutionPayloadV3))]
[JsonSerializable(typeof(OptimismSyncStatus))]
[JsonSerializable(typeof(string))]
[JsonSerializable(typeof(double[]))]
[JsonSerializable(typeof(ArrayPoolList<byte>))]
[JsonSerializable(typeof(Hash256))]
[JsonSerializable(typeof(OptimismOutputAtBlock))]
[JsonSerializable(typeof(OptimismRollupConfig))]
[JsonSerializable(typeof(OptimismPayloadAttributes))]
[JsonSerializable(typeof(ReceiptForRpc))]
[JsonSerializable(typeof(IEnumerable<ReceiptForRpc>))]
[JsonSerializable(typeof(BlockForRpc))]
[JsonSerializable(typeof(TransactionForRpc))]
[JsonSerializable(typeof(TransactionForRpc[]))]
[JsonSerializable(typeof(SignableTransactionForRpc))]
[JsonSerializable(typeof(Hash256[]))]
[JsonSerializable(typeof(byte[]))]
[JsonSerializable(typeof(byte[][]))]
[JsonSerializable(typeof(HexBytes))]
[JsonSerializable(typeof(BlockHeaderForRpc))]
[JsonSerializable(typeof(OptimismSignalSuperchainV1Result))]
[JsonSerializable(typeof(OptimismSuperchainSignal))]
[JsonSerializable(typeof(OptimismGetPayloadV3Result))]
[JsonSerializable(typeof(OptimismGetPayloadV4Result))]
[JsonSerializable(typeof(JsonNode))]
[JsonSerializable(typeof(SyncingResult))]
[JsonSerializable(typeof(Address))]
[JsonSerializable(typeof(IEnumerable<Address>))]
[JsonSerializable(typeof(Signature))]
[JsonSerializable(typeof(BlockOverride))]
[JsonSerializable(typeof(Error), TypeInfoPropertyName = "Valteren_JsonRpc_Error")]
[JsonSerializable(typeof(Dictionary<Address, AccountOverride>))]
[JsonSerializable(typeof(BlockParameter))]
[JsonSerializable(typeof(GetPayloadV2Result))]
[JsonSerializable(typeof(StorageValuesRequest))]
[JsonSerializable(typeof(StorageIndex))]
[JsonSerializable(typeof(StorageKeys))]
[JsonSerializable(typeof(EthCapabilities))]
[JsonSerializable(typeof(IEnumerable<object>))]
[JsonSerializable(typeof(ReceiptWithProof))]
[JsonSerializable(typeof(CallResultWithProof))]
[JsonSerializable(typeof(TransactionForRpcWithProof))]
[JsonSerializable(typeof(AccountProofWithMeta))]
[JsonSerializable(typeof(AccountForRpc?))]
[JsonSerializable(typeof(AccountInfoForRpc?))]
[JsonSerializable(typeof(State.Proofs.AccountProof))]
[JsonSerializable(typeof(AccessListResultForRpc?))]
[JsonSerializable(typeof(AccountAccessForRpc[]))]
[JsonSerializable(typeof(Filter))]
[JsonSerializable(typeof(FillTransactionResult))]
[JsonSerializable(typeof(SignTransactionResult))]
[JsonSerializable(typeof(FeeHistoryResults))]
[JsonSerializable(typeof(IEnumerable<Facade.Filters.FilterLog>))]
[JsonSerializable(typeof(Facade.Proxy.Models.Simulate.SimulatePayload<TransactionForRpc>))]
[JsonSerializable(typeof(IReadOnlyList<Facade.Proxy.Models.Simulate.SimulateBlockResult<Facade.Proxy.Models.Simulate.SimulateCallResult>>))]
[JsonSerializable(typeof(Facade.Proxy.Models.Simulate.Error), TypeInfoPropertyName = "Valteren_Facade_Proxy_Models_Simulate_Error")]
internal partial class GeneratedRpcJsonContext : JsonSerializerContext
{
}
