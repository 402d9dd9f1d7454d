#pragma warning disable CS8765 // Nullability of type doesn't match overridden member (possibly because of nullability attributes).

using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using Valteren.Blockchain.Find;
using Valteren.Blockchain.FullPruning;
using Valteren.Blockchain.Tracing.GethStyle;
using Valteren.Blockchain.Tracing.ParityStyle;
using Valteren.Consensus.Stateless;
using Valteren.Core;
using Valteren.Core.Crypto;
using Valteren.Core.Collections;
using Valteren.Evm;
using Valteren.Facade.Eth;
using Valteren.Facade.Eth.RpcTransaction;
using Valteren.Facade.Filters;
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
using Valteren.Trie;
using Valteren.TxPool.Comparison;

namespace Valteren.JsonRpc;

// Metadata mode generates only type descriptions, so serialization still runs through the normal
// converter pipeline and any converters the listed types declare keep applying. The context
// provides metadata only for types named here, so each array, collection, dictionary and nullable
// value-type form in use needs its own entry; UInt256 and UInt256? are separate types, for
// example. Where two listed types share a simple name in different namespaces, such as
// EthProtocolInfo, PeerInfo and Error, an explicit TypeInfoPropertyName gives each its own
// generated property instead of a clashing default name.
[JsonSourceGenerationOptions(GenerationMode = JsonSourceGenerationMode.Metadata,
    PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase,
    PropertyNameCaseInsensitive = true,
    DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
    IncludeFields = true
)]
[JsonSerializable(typeof(AccessListResultForRpc?))]
[JsonSerializable(typeof(AccountAccessForRpc[]))]
[JsonSerializable(typeof(Dictionary<string, Modules.Admin.Models.EthProtocolInfo>), TypeInfoPropertyName = "System_Collections_Generic_Dictionary_System_String__Valteren_JsonRpc_Modules_Admin_Models_EthProtocolInfo_")]
[JsonSerializable(typeof(Dictionary<string, Modules.Parity.EthProtocolInfo>), TypeInfoPropertyName = "System_Collections_Generic_Dictionary_System_String__Valteren_JsonRpc_Modules_Parity_EthProtocolInfo_")]
[JsonSerializable(typeof(BlockParameter))]
[JsonSerializable(typeof(BlockForRpc))]
[JsonSerializable(typeof(BlockHeaderForRpc))]
[JsonSerializable(typeof(BlockOverride))]
[JsonSerializable(typeof(ChainLevelForRpc))]
[JsonSerializable(typeof(Error), TypeInfoPropertyName = "Valteren_JsonRpc_Error")]
[JsonSerializable(typeof(Valteren.Facade.Proxy.Models.Simulate.Error), TypeInfoPropertyName = "Valteren_Facade_Proxy_Models_Simulate_Error")]
[JsonSerializable(typeof(EthCapabilities))]
[JsonSerializable(typeof(Modules.Admin.Models.EthProtocolInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_Models_EthProtocolInfo")]
[JsonSerializable(typeof(FeeHistoryResults))]
[JsonSerializable(typeof(FillTransactionResult))]
[JsonSerializable(typeof(Modules.Parity.EthProtocolInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_EthProtocolInfo")]
[JsonSerializable(typeof(Filter))]
[JsonSerializable(typeof(FilterLog))]
[JsonSerializable(typeof(HexBytes))]
[JsonSerializable(typeof(LogIndexStatus))]
[JsonSerializable(typeof(NodeInfo))]
[JsonSerializable(typeof(OverlayCreationCode))]
[JsonSerializable(typeof(Modules.Admin.PeerInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_PeerInfo")]
[JsonSerializable(typeof(Modules.Admin.PeerInfo[]), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_PeerInfoArray")]
[JsonSerializable(typeof(Modules.Parity.PeerInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_PeerInfo")]
[JsonSerializable(typeof(Modules.Parity.PeerInfo[]), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_PeerInfoArray")]
[JsonSerializable(typeof(AccountProof))]
[JsonSerializable(typeof(AccountProofWithMeta))]
[JsonSerializable(typeof(CallResultWithProof))]
[JsonSerializable(typeof(ParityNetPeers))]
[JsonSerializable(typeof(ParityTransaction[]))]
[JsonSerializable(typeof(PeerEventResponse))]
[JsonSerializable(typeof(PruningStatus))]
[JsonSerializable(typeof(RawReceiptsResult))]
[JsonSerializable(typeof(ReceiptForRpc))]
[JsonSerializable(typeof(ReceiptForRpc[]))]
[JsonSerializable(typeof(ReceiptWithProof))]
[JsonSerializable(typeof(GethLikeTxTrace))]
[JsonSerializable(typeof(GethTraceOptions))]
[JsonSerializable(typeof(ParityTxTraceFromReplay))]
[JsonSerializable(typeof(ParityTxTraceFromStore))]
[JsonSerializable(typeof(SignableTransactionForRpc))]
[JsonSerializable(typeof(Valteren.Core.Crypto.Signature))]
[JsonSerializable(typeof(StorageIndex))]
[JsonSerializable(typeof(StorageKeys))]
[JsonSerializable(typeof(StorageRangeResult))]
[JsonSerializable(typeof(AccountInfoForRpc?))]
[JsonSerializable(typeof(SignTransactionResult))]
[JsonSerializable(typeof(SyncingResult))]
[JsonSerializable(typeof(SyncReportSummary))]
[JsonSerializable(typeof(Modules.TxPool.TxPoolContent))]
[JsonSerializable(typeof(TxPoolContentFrom))]
[JsonSerializable(typeof(TxPoolInspection))]
[JsonSerializable(typeof(TxPoolStatus))]
[JsonSerializable(typeof(TransactionForRpc))]
[JsonSerializable(typeof(TransactionForRpc[]))]
[JsonSerializable(typeof(TransactionForRpcWithProof))]
[JsonSerializable(typeof(TransactionBundle[]))]
[JsonSerializable(typeof(SimulatePayload<TransactionForRpc>))]
[JsonSerializable(typeof(Witness))]
[JsonSerializable(typeof(StorageValuesRequest))]
[JsonSerializable(typeof(StorageValuesResult))]
[JsonSerializable(typeof(TraceFilterForRpc))]
[JsonSerializable(typeof(TraceCallManyRequest))]
[JsonSerializable(typeof(SerializedJson))]
[JsonSerializable(typeof(OwnedByteMemory))]
[JsonSerializable(typeof(bool))]
[JsonSerializable(typeof(byte[]))]
[JsonSerializable(typeof(double[]))]
[JsonSerializable(typeof(IDictionary<string, string>))]
[JsonSerializable(typeof(int))]
[JsonSerializable(typeof(long))]
[JsonSerializable(typeof(long[]))]
[JsonSerializable(typeof(object))]
[JsonSerializable(typeof(string))]
[JsonSerializable(typeof(string[]))]
[JsonSerializable(typeof(ulong))]
[JsonSerializable(typeof(bool?))]
[JsonSerializable(typeof(ulong?))]
[JsonSerializable(typeof(AccountForRpc?))]
[JsonSerializable(typeof(UInt256))]
[JsonSerializable(typeof(UInt256?))]
[JsonSerializable(typeof(IReadOnlyCollection<GethLikeTxTrace>))]
[JsonSerializable(typeof(IReadOnlyList<SimulateBlockResult<GethLikeTxTrace>>))]
[JsonSerializable(typeof(IReadOnlyList<SimulateBlockResult<ParityLikeTxTrace>>))]
[JsonSerializable(typeof(IReadOnlyList<SimulateBlockResult<SimulateCallResult>>))]
[JsonSerializable(typeof(IEnumerable<IEnumerable<GethLikeTxTrace>>))]
[JsonSerializable(typeof(IEnumerable<FilterLog>))]
[JsonSerializable(typeof(IEnumerable<Valteren.Core.Address>))]
[JsonSerializable(typeof(IReadOnlyCollection<Valteren.Core.Crypto.Hash256>))]
[JsonSerializable(typeof(IEnumerable<Modules.Eth.BadBlock>))]
[JsonSerializable(typeof(IEnumerable<ParityTxTraceFromReplay>))]
[JsonSerializable(typeof(IEnumerable<ParityTxTraceFromStore>))]
[JsonSerializable(typeof(IEnumerable<ReceiptForRpc>))]
[JsonSerializable(typeof(IEnumerable<object>))]
[JsonSerializable(typeof(IEnumerable<string>))]
[JsonSerializable(typeof(IEnumerable<long>))]
[JsonSerializable(typeof(System.Text.Json.Nodes.JsonNode))]
[JsonSerializable(typeof(Valteren.Core.Address))]
[JsonSerializable(typeof(Valteren.Core.Address[]))]
[JsonSerializable(typeof(Valteren.Core.Crypto.Hash256))]
[JsonSerializable(typeof(Dictionary<Core.Address, AccountOverride>))]
[JsonSerializable(typeof(ArrayPoolList<byte>))]
[JsonSerializable(typeof(ArrayPoolList<object>))]
internal partial class GeneratedRpcJsonContext : JsonSerializerContext;
