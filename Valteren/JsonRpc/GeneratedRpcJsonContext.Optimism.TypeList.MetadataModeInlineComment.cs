/*
 * Declares the System.Text.Json source-generation context that supplies compile-time type metadata
 * for the JSON-RPC payloads, including the Optimism rollup, consensus-layer, proof, simulation,
 * fee-history and filter types. The class body is empty because the source generator emits the
 * other half of this partial class, with one JsonTypeInfo property per listed type plus the
 * resolver lookup. Only the types named in the attributes get metadata, so a new RPC parameter or
 * result type must be added to the list. If this context is the only resolver, asking it for an
 * unlisted type yields no metadata.
 */
using Valteren.JsonRpc.Modules.Eth;
using Valteren.JsonRpc.Modules.Proof;
using Valteren.Optimism;
using Valteren.Optimism.Cl.Rpc;
using Valteren.Optimism.Rpc;
using Valteren.State.Proofs;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using Valteren.JsonRpc;
using Valteren.JsonRpc.Modules.Eth.GasPrice;
using Valteren.Serialization.Json;
using Valteren.Optimism.CL;
using Valteren.Facade;
using Valteren.Facade.Proxy.Models.Simulate;
using Valteren.Blockchain.Find;
using Valteren.Evm;
using Valteren.JsonRpc.Modules.Eth.FeeHistory;
using Valteren.JsonRpc.Data;
using Valteren.Core.Crypto;
using Valteren.Core.Collections;
using Valteren.Merge.Plugin.Data;
using Valteren.Facade.Eth.RpcTransaction;
using Valteren.Core;
using Valteren.Int256;
using Valteren.Facade.Filters;
using Valteren.Facade.Eth;
using Valteren.Optimism.ProtocolVersion;

namespace Valteren.JsonRpc;

// Metadata mode makes the generator emit only type descriptions, with no fast-path writer code, so
// serialization still runs through the normal converter pipeline and any custom converters on
// these types still apply. The options apply to every listed type: camelCase property names,
// case-insensitive matching when reading, null members left out when writing, and public fields
// serialized like properties. Nullable value types such as ulong? and UInt256? are listed
// separately because Nullable<T> is a distinct type that needs its own metadata. The two types
// named Error get explicit TypeInfoPropertyName values so that their generated properties do not
// clash.
[JsonSourceGenerationOptions(
    GenerationMode = JsonSourceGenerationMode.Metadata, // Since source gen generates exact model which is not consumed, use Metadata
    PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase,
    PropertyNameCaseInsensitive = true,
    DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
    IncludeFields = true)]
[JsonSerializable(typeof(BlockParameter))]
[JsonSerializable(typeof(BlockOverride))]
[JsonSerializable(typeof(BlockForRpc))]
[JsonSerializable(typeof(BlockHeaderForRpc))]
[JsonSerializable(typeof(ulong))]
[JsonSerializable(typeof(ulong?))]
[JsonSerializable(typeof(UInt256))]
[JsonSerializable(typeof(UInt256?))]
[JsonSerializable(typeof(StorageKeys))]
[JsonSerializable(typeof(StorageIndex))]
[JsonSerializable(typeof(HexBytes))]
[JsonSerializable(typeof(SyncingResult))]
[JsonSerializable(typeof(JsonNode))]
[JsonSerializable(typeof(Filter))]
[JsonSerializable(typeof(Valteren.Core.Address))]
[JsonSerializable(typeof(Valteren.Core.Crypto.Hash256))]
[JsonSerializable(typeof(Valteren.Core.Crypto.Hash256[]))]
[JsonSerializable(typeof(IEnumerable<ReceiptForRpc>))]
[JsonSerializable(typeof(IEnumerable<FilterLog>))]
[JsonSerializable(typeof(bool))]
[JsonSerializable(typeof(bool?))]
[JsonSerializable(typeof(double[]))]
[JsonSerializable(typeof(ExecutionPayloadV3))]
[JsonSerializable(typeof(PayloadStatusV1))]
[JsonSerializable(typeof(ForkchoiceStateV1))]
[JsonSerializable(typeof(ForkchoiceUpdatedV1Result))]
[JsonSerializable(typeof(GetPayloadV2Result))]
[JsonSerializable(typeof(string))]
[JsonSerializable(typeof(byte[][]))]
[JsonSerializable(typeof(byte[]))]
[JsonSerializable(typeof(ReceiptForRpc))]
[JsonSerializable(typeof(IEnumerable<Address>))]
[JsonSerializable(typeof(Dictionary<Address, AccountOverride>))]
[JsonSerializable(typeof(IEnumerable<object>))]
[JsonSerializable(typeof(IReadOnlyList<SimulateBlockResult<SimulateCallResult>>))]
[JsonSerializable(typeof(AccountForRpc?))]
[JsonSerializable(typeof(AccessListResultForRpc?))]
[JsonSerializable(typeof(ArrayPoolList<byte>))]
[JsonSerializable(typeof(Signature))]
[JsonSerializable(typeof(Data.AccountAccessForRpc[]))]
[JsonSerializable(typeof(Data.SignTransactionResult))]
[JsonSerializable(typeof(Data.FillTransactionResult))]
[JsonSerializable(typeof(EthCapabilities))]
[JsonSerializable(typeof(AccountInfoForRpc?))]
[JsonSerializable(typeof(ExecutionPayload))]
[JsonSerializable(typeof(AccountProofWithMeta))]
[JsonSerializable(typeof(ReceiptWithProof))]
[JsonSerializable(typeof(TransactionForRpcWithProof))]
[JsonSerializable(typeof(CallResultWithProof))]
[JsonSerializable(typeof(Facade.Proxy.Models.Simulate.Error), TypeInfoPropertyName = "Valteren_Facade_Proxy_Models_Simulate_Error")]
[JsonSerializable(typeof(Error), TypeInfoPropertyName = "Valteren_JsonRpc_Error")]
[JsonSerializable(typeof(SimulatePayload<Facade.Eth.RpcTransaction.TransactionForRpc>))]
[JsonSerializable(typeof(Facade.Eth.RpcTransaction.TransactionForRpc))]
[JsonSerializable(typeof(Facade.Eth.RpcTransaction.TransactionForRpc[]))]
[JsonSerializable(typeof(SignableTransactionForRpc))]
[JsonSerializable(typeof(OptimismRollupConfig))]
[JsonSerializable(typeof(OptimismSyncStatus))]
[JsonSerializable(typeof(OptimismOutputAtBlock))]
[JsonSerializable(typeof(OptimismPayloadAttributes))]
[JsonSerializable(typeof(OptimismSignalSuperchainV1Result))]
[JsonSerializable(typeof(OptimismSuperchainSignal))]
[JsonSerializable(typeof(FeeHistoryResults))]
[JsonSerializable(typeof(StorageValuesRequest))]
[JsonSerializable(typeof(OptimismExecutionPayloadV3))]
[JsonSerializable(typeof(OptimismGetPayloadV3Result))]
[JsonSerializable(typeof(OptimismGetPayloadV4Result))]
[JsonSerializable(typeof(AccountProof))]
partial class GeneratedRpcJsonContext: JsonSerializerContext, System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
{
}
