/*
 * Builds, at compile time, the System.Text.Json serialization metadata for the JSON-RPC layer.
 * Each JsonSerializable attribute names a root type, and the source generator fills in the partial
 * GeneratedRpcJsonContext with a JsonTypeInfo for that type and for the types reachable through
 * its members. Callers serialize or deserialize through this context or through options that use
 * it as their resolver. The shared options on the class apply to every listed type: camelCase
 * property names, case-insensitive matching on read, nulls left out on write, and fields handled
 * as well as properties. When this context is the only resolver, a type that is neither listed nor
 * reachable from a listed type has no metadata, and System.Text.Json throws NotSupportedException
 * instead of falling back to reflection.
 */
using System.Collections.Generic;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using Valteren.Blockchain.Find;
using Valteren.Blockchain.FullPruning;
using Valteren.Blockchain.Tracing.GethStyle;
using Valteren.Blockchain.Tracing.ParityStyle;
using Valteren.Consensus.Stateless;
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
using Valteren.JsonRpc.Modules.Admin;
using Valteren.JsonRpc.Modules.DebugModule;
using Valteren.JsonRpc.Modules.Eth;
using Valteren.JsonRpc.Modules.LogIndex;
using Valteren.JsonRpc.Modules.Overlay;
using Valteren.JsonRpc.Modules.Parity;
using Valteren.JsonRpc.Modules.Proof;
using Valteren.JsonRpc.Modules.Subscribe;
using Valteren.JsonRpc.Modules.Trace;
using Valteren.JsonRpc.Modules.TxPool;
using Valteren.Serialization.Json;
using Valteren.State.Proofs;

namespace Valteren.JsonRpc;

// Arrays, IEnumerable, IReadOnlyCollection, IReadOnlyList and nullable forms such as UInt256? and
// ulong? count as distinct root types, so each form that is passed directly as a value is listed
// on its own. Where two listed types share a simple name, TypeInfoPropertyName gives each a unique
// name for its generated property so the two do not collide: EthProtocolInfo and PeerInfo in the
// Parity and Admin modules, their array and dictionary forms, and the two Error types. Metadata
// mode emits only type metadata and no fast-path writer, so converters that are attached to types
// or registered in the options still run.
[JsonSerializable(typeof(Address))]
[JsonSerializable(typeof(BlockParameter))]
[JsonSerializable(typeof(Modules.Parity.EthProtocolInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_EthProtocolInfo")]
[JsonSerializable(typeof(Valteren.Synchronization.Reporting.SyncReportSummary))]
[JsonSerializable(typeof(BlockForRpc))]
[JsonSerializable(typeof(BlockHeaderForRpc))]
[JsonSerializable(typeof(ReceiptForRpc))]
[JsonSerializable(typeof(StorageValuesRequest))]
[JsonSerializable(typeof(StorageValuesResult))]
[JsonSerializable(typeof(OverlayCreationCode))]
[JsonSerializable(typeof(FeeHistoryResults))]
[JsonSerializable(typeof(ChainLevelForRpc))]
[JsonSerializable(typeof(SyncingResult))]
[JsonSerializable(typeof(AccountProofWithMeta))]
[JsonSerializable(typeof(LogIndexStatus))]
[JsonSerializable(typeof(PruningStatus))]
[JsonSerializable(typeof(AccountAccessForRpc[]))]
[JsonSerializable(typeof(FilterLog))]
[JsonSerializable(typeof(Filter))]
[JsonSerializable(typeof(AccountProof))]
[JsonSerializable(typeof(TraceFilterForRpc))]
[JsonSerializable(typeof(ParityTxTraceFromReplay))]
[JsonSerializable(typeof(ParityTxTraceFromStore))]
[JsonSerializable(typeof(GethLikeTxTrace))]
[JsonSerializable(typeof(GethTraceOptions))]
[JsonSerializable(typeof(TxPoolContent))]
[JsonSerializable(typeof(TxPoolContentFrom))]
[JsonSerializable(typeof(TxPoolInspection))]
[JsonSerializable(typeof(TxPoolStatus))]
[JsonSerializable(typeof(TransactionForRpcWithProof))]
[JsonSerializable(typeof(ReceiptWithProof))]
[JsonSerializable(typeof(CallResultWithProof))]
[JsonSerializable(typeof(BlockOverride))]
[JsonSerializable(typeof(StorageRangeResult))]
[JsonSerializable(typeof(TransactionBundle[]))]
[JsonSerializable(typeof(Witness))]
[JsonSerializable(typeof(Modules.Admin.PeerInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_PeerInfo")]
[JsonSerializable(typeof(Modules.Admin.PeerInfo[]), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_PeerInfoArray")]
[JsonSerializable(typeof(Modules.Admin.Models.EthProtocolInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_Models_EthProtocolInfo")]
[JsonSerializable(typeof(NodeInfo))]
[JsonSerializable(typeof(PeerEventResponse))]
[JsonSerializable(typeof(Modules.Parity.PeerInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_PeerInfo")]
[JsonSerializable(typeof(Modules.Parity.PeerInfo[]), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_PeerInfoArray")]
[JsonSerializable(typeof(SignableTransactionForRpc))]
[JsonSerializable(typeof(TransactionForRpc))]
[JsonSerializable(typeof(TransactionForRpc[]))]
[JsonSerializable(typeof(SerializedJson))]
[JsonSerializable(typeof(OwnedByteMemory))]
[JsonSerializable(typeof(SignTransactionResult))]
[JsonSerializable(typeof(TraceCallManyRequest))]
[JsonSerializable(typeof(FillTransactionResult))]
[JsonSerializable(typeof(EthCapabilities))]
[JsonSerializable(typeof(IEnumerable<string>))]
[JsonSerializable(typeof(IEnumerable<long>))]
[JsonSerializable(typeof(ReceiptForRpc[]))]
[JsonSerializable(typeof(IEnumerable<ReceiptForRpc>))]
[JsonSerializable(typeof(IReadOnlyCollection<GethLikeTxTrace>))]
[JsonSerializable(typeof(IReadOnlyCollection<Hash256>))]
[JsonSerializable(typeof(ArrayPoolList<byte>))]
[JsonSerializable(typeof(IEnumerable<object>))]
[JsonSerializable(typeof(ArrayPoolList<object>))]
[JsonSerializable(typeof(IDictionary<string, string>))]
[JsonSerializable(typeof(RawReceiptsResult))]
[JsonSerializable(typeof(Dictionary<string, Modules.Admin.Models.EthProtocolInfo>), TypeInfoPropertyName = "System_Collections_Generic_Dictionary_System_String__Valteren_JsonRpc_Modules_Admin_Models_EthProtocolInfo_")]
[JsonSerializable(typeof(Dictionary<string, Modules.Parity.EthProtocolInfo>), TypeInfoPropertyName = "System_Collections_Generic_Dictionary_System_String__Valteren_JsonRpc_Modules_Parity_EthProtocolInfo_")]
[JsonSerializable(typeof(IEnumerable<BadBlock>))]
[JsonSerializable(typeof(IEnumerable<ParityTxTraceFromReplay>))]
[JsonSerializable(typeof(IEnumerable<ParityTxTraceFromStore>))]
[JsonSerializable(typeof(ParityTransaction[]))]
[JsonSerializable(typeof(ParityNetPeers))]
[JsonSerializable(typeof(byte[]))]
[JsonSerializable(typeof(JsonNode))]
[JsonSerializable(typeof(string[]))]
[JsonSerializable(typeof(long[]))]
[JsonSerializable(typeof(double[]))]
[JsonSerializable(typeof(IEnumerable<IEnumerable<GethLikeTxTrace>>))]
[JsonSerializable(typeof(int))]
[JsonSerializable(typeof(long))]
[JsonSerializable(typeof(ulong))]
[JsonSerializable(typeof(ulong?))]
[JsonSerializable(typeof(string))]
[JsonSerializable(typeof(Dictionary<Address, AccountOverride>))]
[JsonSerializable(typeof(bool))]
[JsonSerializable(typeof(bool?))]
[JsonSerializable(typeof(object))]
[JsonSerializable(typeof(UInt256?))]
[JsonSerializable(typeof(AccountForRpc?))]
[JsonSerializable(typeof(AccountInfoForRpc?))]
[JsonSerializable(typeof(AccessListResultForRpc?))]
[JsonSerializable(typeof(IEnumerable<FilterLog>))]
[JsonSerializable(typeof(IEnumerable<Address>))]
[JsonSerializable(typeof(Address[]))]
[JsonSerializable(typeof(Hash256))]
[JsonSerializable(typeof(UInt256))]
[JsonSerializable(typeof(Signature))]
[JsonSerializable(typeof(HexBytes))]
[JsonSerializable(typeof(StorageIndex))]
[JsonSerializable(typeof(StorageKeys))]
[JsonSerializable(typeof(IReadOnlyList<SimulateBlockResult<GethLikeTxTrace>>))]
[JsonSerializable(typeof(IReadOnlyList<SimulateBlockResult<ParityLikeTxTrace>>))]
[JsonSerializable(typeof(IReadOnlyList<SimulateBlockResult<SimulateCallResult>>))]
[JsonSerializable(typeof(SimulatePayload<TransactionForRpc>))]
[JsonSerializable(typeof(Valteren.Facade.Proxy.Models.Simulate.Error), TypeInfoPropertyName = "Valteren_Facade_Proxy_Models_Simulate_Error")]
[JsonSerializable(typeof(Error), TypeInfoPropertyName = "Valteren_JsonRpc_Error")]
[JsonSourceGenerationOptions(
    GenerationMode = JsonSourceGenerationMode.Metadata,
    PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase,
    PropertyNameCaseInsensitive = true,
    DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
    IncludeFields = true)]
internal partial class GeneratedRpcJsonContext : JsonSerializerContext
{
}
