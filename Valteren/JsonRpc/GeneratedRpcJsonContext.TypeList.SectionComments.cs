using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using Valteren.Blockchain.Find;
using Valteren.Blockchain.FullPruning;
using Valteren.Blockchain.Tracing.GethStyle;
using Valteren.Consensus.Stateless;
using Valteren.Core;
using Valteren.Core.Crypto;
using Valteren.Core.Collections;
using Valteren.Evm;
using Valteren.Facade.Filters;
using Valteren.Facade.Eth;
using Valteren.Facade.Eth.RpcTransaction;
using Valteren.Facade.Proxy.Models.Simulate;
using Valteren.Int256;
using Valteren.JsonRpc.Data;
using Valteren.JsonRpc.Modules.Admin;
using Valteren.JsonRpc.Modules.Admin.Models;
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
using Valteren.Synchronization.Reporting;

namespace Valteren.JsonRpc;

// Source-generated JSON metadata for RPC serialization.
// Add types here as they're needed for AOT/trimmed builds.
[JsonSourceGenerationOptions(
    GenerationMode = JsonSourceGenerationMode.Metadata,
    PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase,
    PropertyNameCaseInsensitive = true,
    DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
    IncludeFields = true
)]
// Core entity types
[JsonSerializable(typeof(Address))]
[JsonSerializable(typeof(Address[]))]
[JsonSerializable(typeof(Hash256))]
[JsonSerializable(typeof(Signature))]
[JsonSerializable(typeof(HexBytes))]
[JsonSerializable(typeof(UInt256))]
[JsonSerializable(typeof(UInt256?))]
[JsonSerializable(typeof(long))]
[JsonSerializable(typeof(long[]))]
[JsonSerializable(typeof(ulong))]
[JsonSerializable(typeof(ulong?))]
[JsonSerializable(typeof(int))]

// Json RPC Errors
[JsonSerializable(typeof(Error), TypeInfoPropertyName = "Valteren_JsonRpc_Error")]

// BlockParameter
[JsonSerializable(typeof(BlockParameter))]
[JsonSerializable(typeof(PruningStatus))]

// Eth module types
[JsonSerializable(typeof(BlockHeaderForRpc))]
[JsonSerializable(typeof(BlockForRpc))]
[JsonSerializable(typeof(TransactionForRpc))]
[JsonSerializable(typeof(SignableTransactionForRpc))]
[JsonSerializable(typeof(TransactionForRpc[]))]
[JsonSerializable(typeof(SyncingResult))]
[JsonSerializable(typeof(FeeHistoryResults))]
[JsonSerializable(typeof(EthCapabilities))]

// Log types
[JsonSerializable(typeof(FilterLog))]
[JsonSerializable(typeof(IEnumerable<FilterLog>))]
[JsonSerializable(typeof(Filter))]

// Data types
[JsonSerializable(typeof(AccountForRpc?))]
[JsonSerializable(typeof(AccountInfoForRpc?))]
[JsonSerializable(typeof(ReceiptForRpc))]
[JsonSerializable(typeof(ReceiptForRpc[]))]

// Simulate types
[JsonSerializable(typeof(SimulatePayload<TransactionForRpc>))]
[JsonSerializable(typeof(IReadOnlyList<SimulateBlockResult<SimulateCallResult>>))]
[JsonSerializable(typeof(IReadOnlyList<SimulateBlockResult<GethLikeTxTrace>>))]
[JsonSerializable(typeof(IReadOnlyList<SimulateBlockResult<Valteren.Blockchain.Tracing.ParityStyle.ParityLikeTxTrace>>))]
[JsonSerializable(typeof(Valteren.Facade.Proxy.Models.Simulate.Error), TypeInfoPropertyName = "Valteren_Facade_Proxy_Models_Simulate_Error")]
// Debug module types
[JsonSerializable(typeof(ChainLevelForRpc))]
[JsonSerializable(typeof(StorageRangeResult))]

[JsonSerializable(typeof(TransactionBundle[]))]
[JsonSerializable(typeof(BlockOverride))]
[JsonSerializable(typeof(TraceCallManyRequest))]

// Trace module types
[JsonSerializable(typeof(ParityTxTraceFromReplay))]
[JsonSerializable(typeof(ParityTxTraceFromStore))]
[JsonSerializable(typeof(TraceFilterForRpc))]

// Subscribe module types
[JsonSerializable(typeof(PeerEventResponse))]

// Admin module types
[JsonSerializable(typeof(NodeInfo))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Admin.Models.EthProtocolInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_Models_EthProtocolInfo")]
[JsonSerializable(typeof(Dictionary<string, Valteren.JsonRpc.Modules.Admin.Models.EthProtocolInfo>), TypeInfoPropertyName = "System_Collections_Generic_Dictionary_System_String__Valteren_JsonRpc_Modules_Admin_Models_EthProtocolInfo_")]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Admin.PeerInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_PeerInfo")]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Admin.PeerInfo[]), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_PeerInfoArray")]

// Parity module types
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Parity.EthProtocolInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_EthProtocolInfo")]
[JsonSerializable(typeof(Dictionary<string, Valteren.JsonRpc.Modules.Parity.EthProtocolInfo>), TypeInfoPropertyName = "System_Collections_Generic_Dictionary_System_String__Valteren_JsonRpc_Modules_Parity_EthProtocolInfo_")]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Parity.ParityNetPeers))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Parity.PeerInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_PeerInfo")]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Parity.PeerInfo[]), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_PeerInfoArray")]
[JsonSerializable(typeof(ParityTransaction[]))]

// Proof module types
[JsonSerializable(typeof(AccountProofWithMeta))]
[JsonSerializable(typeof(AccountProof))]

// Level Explorer types
[JsonSerializable(typeof(StorageIndex))]
[JsonSerializable(typeof(StorageKeys))]

// TxPool types
[JsonSerializable(typeof(TxPoolContent))]
[JsonSerializable(typeof(TxPoolContentFrom))]
[JsonSerializable(typeof(TxPoolInspection))]
[JsonSerializable(typeof(TxPoolStatus))]

[JsonSerializable(typeof(StorageValuesRequest))]
[JsonSerializable(typeof(StorageValuesResult))]

[JsonSerializable(typeof(ReceiptWithProof))]
[JsonSerializable(typeof(TransactionForRpcWithProof))]
[JsonSerializable(typeof(CallResultWithProof))]

// JsonRpc Memory handling types
[JsonSerializable(typeof(OwnedByteMemory))]
[JsonSerializable(typeof(ArrayPoolList<byte>))]
[JsonSerializable(typeof(ArrayPoolList<object>))]

// Sync Report types
[JsonSerializable(typeof(SyncReportSummary))]

// Serialized JSON for passthrough forwarding
[JsonSerializable(typeof(SerializedJson))]

// LogIndex types
[JsonSerializable(typeof(LogIndexStatus))]

// JSON Node for ad-hoc serialization
[JsonSerializable(typeof(JsonNode))]

// TraceCall types
[JsonSerializable(typeof(GethTraceOptions))]
[JsonSerializable(typeof(GethLikeTxTrace))]
[JsonSerializable(typeof(IReadOnlyCollection<GethLikeTxTrace>))]
[JsonSerializable(typeof(IDictionary<string, string>))]

// Witness type for stateless execution
[JsonSerializable(typeof(Witness))]
[JsonSerializable(typeof(IReadOnlyCollection<Hash256>))]

// Overlay types
[JsonSerializable(typeof(OverlayCreationCode))]

// Primitive and common types
[JsonSerializable(typeof(string))]
[JsonSerializable(typeof(bool?))]
[JsonSerializable(typeof(bool))]
[JsonSerializable(typeof(byte[]))]
[JsonSerializable(typeof(double[]))]
[JsonSerializable(typeof(string[]))]
[JsonSerializable(typeof(object))]

// Common enumerable types
[JsonSerializable(typeof(IEnumerable<string>))]
[JsonSerializable(typeof(IEnumerable<object>))]
[JsonSerializable(typeof(IEnumerable<long>))]
[JsonSerializable(typeof(IEnumerable<ReceiptForRpc>))]
[JsonSerializable(typeof(IEnumerable<BadBlock>))]
[JsonSerializable(typeof(IEnumerable<ParityTxTraceFromStore>))]
[JsonSerializable(typeof(IEnumerable<ParityTxTraceFromReplay>))]
[JsonSerializable(typeof(IEnumerable<IEnumerable<GethLikeTxTrace>>))]
[JsonSerializable(typeof(IEnumerable<Address>))]

// State override types
[JsonSerializable(typeof(Dictionary<Address, AccountOverride>))]

// Nullables
[JsonSerializable(typeof(AccountAccessForRpc[]))]
[JsonSerializable(typeof(AccessListResultForRpc?))]
[JsonSerializable(typeof(FillTransactionResult))]
[JsonSerializable(typeof(SignTransactionResult))]
[JsonSerializable(typeof(RawReceiptsResult))]

internal partial class GeneratedRpcJsonContext : JsonSerializerContext
{
}
