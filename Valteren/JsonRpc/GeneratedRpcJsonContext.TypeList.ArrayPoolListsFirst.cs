/*
 * Declares a System.Text.Json source-generation context that holds compile-time serialization
 * metadata for the JSON-RPC layer's request, response, trace, proof, peer and primitive types. The
 * class body is empty: the attributes on it drive the source generator, which emits the other part
 * of this partial class. That part exposes a JsonTypeInfo for each listed type and for the types
 * those types reach. A type that is not reachable from this list has no metadata in the context.
 * To let a new RPC payload serialize through the context, add a JsonSerializable entry for it
 * here.
 */
using System.Collections.Generic;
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
using Valteren.JsonRpc.Modules.Overlay;
using Valteren.JsonRpc.Modules.Parity;
using Valteren.JsonRpc.Modules.Proof;
using Valteren.JsonRpc.Modules.Trace;
using Valteren.JsonRpc.Modules.TxPool;
using Valteren.Serialization.Json;
using Valteren.State.Proofs;
using Valteren.Synchronization.Reporting;

namespace Valteren.JsonRpc;

// Metadata mode generates only type metadata, so the serializer still runs its usual converters
// against that metadata instead of emitting a separate fast path. Property names are written in
// camelCase and read case-insensitively, null members are left out when writing, and public fields
// are serialized as well as properties. TypeInfoPropertyName is set wherever two listed types
// share a simple name, such as Error, EthProtocolInfo and PeerInfo in different namespaces. It is
// also set on the arrays and dictionaries built from those types. Without these names, the
// generated properties for the clashing types would have the same name.
[JsonSourceGenerationOptions(
    GenerationMode = JsonSourceGenerationMode.Metadata,
    PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase,
    PropertyNameCaseInsensitive = true,
    DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
    IncludeFields = true)]
[JsonSerializable(typeof(ArrayPoolList<byte>))]
[JsonSerializable(typeof(ArrayPoolList<object>))]
[JsonSerializable(typeof(Data.TraceCallManyRequest))]
[JsonSerializable(typeof(BlockParameter))]
[JsonSerializable(typeof(Witness))]
[JsonSerializable(typeof(GethLikeTxTrace))]
[JsonSerializable(typeof(GethTraceOptions))]
[JsonSerializable(typeof(PruningStatus))]
[JsonSerializable(typeof(BlockHeaderForRpc))]
[JsonSerializable(typeof(BlockForRpc))]
[JsonSerializable(typeof(SignableTransactionForRpc))]
[JsonSerializable(typeof(TransactionForRpc))]
[JsonSerializable(typeof(TransactionForRpc[]))]
[JsonSerializable(typeof(SyncingResult))]
[JsonSerializable(typeof(FilterLog))]
[JsonSerializable(typeof(Address))]
[JsonSerializable(typeof(Address[]))]
[JsonSerializable(typeof(Signature))]
[JsonSerializable(typeof(HexBytes))]
[JsonSerializable(typeof(BlockOverride))]
[JsonSerializable(typeof(Facade.Proxy.Models.Simulate.Error), TypeInfoPropertyName = "Valteren_Facade_Proxy_Models_Simulate_Error")]
[JsonSerializable(typeof(SimulatePayload<TransactionForRpc>))]
[JsonSerializable(typeof(IReadOnlyList<SimulateBlockResult<GethLikeTxTrace>>))]
[JsonSerializable(typeof(IReadOnlyList<SimulateBlockResult<ParityLikeTxTrace>>))]
[JsonSerializable(typeof(IReadOnlyList<SimulateBlockResult<SimulateCallResult>>))]
[JsonSerializable(typeof(UInt256))]
[JsonSerializable(typeof(UInt256?))]
[JsonSerializable(typeof(Hash256))]
[JsonSerializable(typeof(StorageIndex))]
[JsonSerializable(typeof(StorageKeys))]
[JsonSerializable(typeof(IReadOnlyCollection<Hash256>))]
[JsonSerializable(typeof(SyncReportSummary))]
[JsonSerializable(typeof(AccessListResultForRpc?))]
[JsonSerializable(typeof(AccountAccessForRpc[]))]
[JsonSerializable(typeof(AccountForRpc?))]
[JsonSerializable(typeof(AccountProof))]
[JsonSerializable(typeof(AccountInfoForRpc?))]
[JsonSerializable(typeof(StorageValuesRequest))]
[JsonSerializable(typeof(StorageValuesResult))]
[JsonSerializable(typeof(Error), TypeInfoPropertyName = "Valteren_JsonRpc_Error")]
[JsonSerializable(typeof(string))]
[JsonSerializable(typeof(string[]))]
[JsonSerializable(typeof(byte[]))]
[JsonSerializable(typeof(ulong))]
[JsonSerializable(typeof(ulong?))]
[JsonSerializable(typeof(int))]
[JsonSerializable(typeof(long))]
[JsonSerializable(typeof(long[]))]
[JsonSerializable(typeof(double[]))]
[JsonSerializable(typeof(bool))]
[JsonSerializable(typeof(bool?))]
[JsonSerializable(typeof(object))]
[JsonSerializable(typeof(IEnumerable<object>))]
[JsonSerializable(typeof(IEnumerable<string>))]
[JsonSerializable(typeof(IDictionary<string, string>))]
[JsonSerializable(typeof(System.Text.Json.Nodes.JsonNode))]
[JsonSerializable(typeof(Dictionary<Address, AccountOverride>))]
[JsonSerializable(typeof(Modules.LogIndex.LogIndexStatus))]
[JsonSerializable(typeof(Filter))]
[JsonSerializable(typeof(IEnumerable<BadBlock>))]
[JsonSerializable(typeof(IEnumerable<long>))]
[JsonSerializable(typeof(IEnumerable<FilterLog>))]
[JsonSerializable(typeof(IEnumerable<Address>))]
[JsonSerializable(typeof(ChainLevelForRpc))]
[JsonSerializable(typeof(StorageRangeResult))]
[JsonSerializable(typeof(TransactionBundle[]))]
[JsonSerializable(typeof(RawReceiptsResult))]
[JsonSerializable(typeof(Data.ReceiptForRpc))]
[JsonSerializable(typeof(Data.ReceiptForRpc[]))]
[JsonSerializable(typeof(IEnumerable<Data.ReceiptForRpc>))]
[JsonSerializable(typeof(TxPoolContent))]
[JsonSerializable(typeof(TxPoolContentFrom))]
[JsonSerializable(typeof(TxPoolInspection))]
[JsonSerializable(typeof(TxPoolStatus))]
[JsonSerializable(typeof(Modules.Admin.Models.EthProtocolInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_Models_EthProtocolInfo")]
[JsonSerializable(typeof(Dictionary<string, Modules.Admin.Models.EthProtocolInfo>), TypeInfoPropertyName = "System_Collections_Generic_Dictionary_System_String__Valteren_JsonRpc_Modules_Admin_Models_EthProtocolInfo_")]
[JsonSerializable(typeof(Modules.Admin.PeerInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_PeerInfo")]
[JsonSerializable(typeof(Modules.Admin.PeerInfo[]), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_PeerInfoArray")]
[JsonSerializable(typeof(Modules.Parity.EthProtocolInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_EthProtocolInfo")]
[JsonSerializable(typeof(Dictionary<string, Modules.Parity.EthProtocolInfo>), TypeInfoPropertyName = "System_Collections_Generic_Dictionary_System_String__Valteren_JsonRpc_Modules_Parity_EthProtocolInfo_")]
[JsonSerializable(typeof(Modules.Parity.PeerInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_PeerInfo")]
[JsonSerializable(typeof(Modules.Parity.PeerInfo[]), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_PeerInfoArray")]
[JsonSerializable(typeof(Modules.Subscribe.PeerEventResponse))]
[JsonSerializable(typeof(AccountProofWithMeta))]
[JsonSerializable(typeof(CallResultWithProof))]
[JsonSerializable(typeof(ReceiptWithProof))]
[JsonSerializable(typeof(TransactionForRpcWithProof))]
[JsonSerializable(typeof(FeeHistoryResults))]
[JsonSerializable(typeof(EthCapabilities))]
[JsonSerializable(typeof(OverlayCreationCode))]
[JsonSerializable(typeof(ParityNetPeers))]
[JsonSerializable(typeof(ParityTransaction[]))]
[JsonSerializable(typeof(NodeInfo))]
[JsonSerializable(typeof(OwnedByteMemory))]
[JsonSerializable(typeof(SerializedJson))]
[JsonSerializable(typeof(FillTransactionResult))]
[JsonSerializable(typeof(SignTransactionResult))]
[JsonSerializable(typeof(ParityTxTraceFromStore))]
[JsonSerializable(typeof(IEnumerable<ParityTxTraceFromStore>))]
[JsonSerializable(typeof(ParityTxTraceFromReplay))]
[JsonSerializable(typeof(IEnumerable<ParityTxTraceFromReplay>))]
[JsonSerializable(typeof(IEnumerable<IEnumerable<GethLikeTxTrace>>))]
[JsonSerializable(typeof(IReadOnlyCollection<GethLikeTxTrace>))]
[JsonSerializable(typeof(TraceFilterForRpc))]
internal partial class GeneratedRpcJsonContext : JsonSerializerContext
{
}
