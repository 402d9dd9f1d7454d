using System;
using System.Collections.Generic;
using System.Numerics;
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
using Valteren.JsonRpc.Modules.Parity;
using Valteren.JsonRpc.Modules.Proof;
using Valteren.JsonRpc.Modules.Subscribe;
using Valteren.JsonRpc.Modules.Trace;
using Valteren.JsonRpc.Modules.TxPool;
using Valteren.Serialization.Json;
using Valteren.State.Proofs;
using Valteren.Synchronization.Reporting;
using Valteren.JsonRpc.Modules.LogIndex;
using Valteren.JsonRpc.Modules.Overlay;

namespace Valteren.JsonRpc;

// note: Would be neater to have this internal in the top namespace but didn't want to bother
// rest of system with potentially problematic namespace reference.
[JsonSourceGenerationOptions(
    GenerationMode = JsonSourceGenerationMode.Metadata,
    PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase,
    PropertyNameCaseInsensitive = true,
    DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
    IncludeFields = true
)]
[JsonSerializable(typeof(Address))]
[JsonSerializable(typeof(Address[]))]
[JsonSerializable(typeof(bool))]
[JsonSerializable(typeof(byte[]))]
[JsonSerializable(typeof(Error), TypeInfoPropertyName = "Valteren_JsonRpc_Error")]
[JsonSerializable(typeof(Hash256))]
[JsonSerializable(typeof(HexBytes))]
[JsonSerializable(typeof(IDictionary<string, string>))]
[JsonSerializable(typeof(int))]
[JsonSerializable(typeof(IReadOnlyCollection<Hash256>))]
[JsonSerializable(typeof(JsonNode))]
[JsonSerializable(typeof(object))]
[JsonSerializable(typeof(long))]
[JsonSerializable(typeof(long[]))]
[JsonSerializable(typeof(string))]
[JsonSerializable(typeof(Dictionary<string, Modules.Admin.Models.EthProtocolInfo>), TypeInfoPropertyName = "System_Collections_Generic_Dictionary_System_String__Valteren_JsonRpc_Modules_Admin_Models_EthProtocolInfo_")] // compile error without globally unique name
[JsonSerializable(typeof(Dictionary<string, Modules.Parity.EthProtocolInfo>), TypeInfoPropertyName = "System_Collections_Generic_Dictionary_System_String__Valteren_JsonRpc_Modules_Parity_EthProtocolInfo_")] // compile error without globally unique name
[JsonSerializable(typeof(IEnumerable<Address>))]
[JsonSerializable(typeof(IEnumerable<FilterLog>))]
[JsonSerializable(typeof(IEnumerable<ReceiptForRpc>))]
[JsonSerializable(typeof(IEnumerable<BadBlock>))]
[JsonSerializable(typeof(IEnumerable<ParityTxTraceFromReplay>))]
[JsonSerializable(typeof(IEnumerable<ParityTxTraceFromStore>))]
[JsonSerializable(typeof(IEnumerable<long>))]
[JsonSerializable(typeof(IEnumerable<object>))]
[JsonSerializable(typeof(IEnumerable<string>))]
[JsonSerializable(typeof(IReadOnlyList<SimulateBlockResult<GethLikeTxTrace>>))]
[JsonSerializable(typeof(IReadOnlyList<SimulateBlockResult<ParityLikeTxTrace>>))]
[JsonSerializable(typeof(IReadOnlyList<SimulateBlockResult<SimulateCallResult>>))]
[JsonSerializable(typeof(Nullable<Valteren.Int256.UInt256>))]
[JsonSerializable(typeof(Valteren.Int256.UInt256))]
[JsonSerializable(typeof(Nullable<AccessListResultForRpc>))]
[JsonSerializable(typeof(AccountAccessForRpc[]))]
[JsonSerializable(typeof(Nullable<AccountForRpc>))]
[JsonSerializable(typeof(Nullable<AccountInfoForRpc>))]
[JsonSerializable(typeof(FillTransactionResult))]
[JsonSerializable(typeof(RawReceiptsResult))]
[JsonSerializable(typeof(ReceiptForRpc))]
[JsonSerializable(typeof(ReceiptForRpc[]))]
[JsonSerializable(typeof(SignTransactionResult))]
[JsonSerializable(typeof(TraceCallManyRequest))]
[JsonSerializable(typeof(SignableTransactionForRpc))]
[JsonSerializable(typeof(TransactionForRpc))]
[JsonSerializable(typeof(TransactionForRpc[]))]
[JsonSerializable(typeof(IEnumerable<IEnumerable<GethLikeTxTrace>>))]
[JsonSerializable(typeof(IReadOnlyCollection<GethLikeTxTrace>))]
[JsonSerializable(typeof(GethLikeTxTrace))]
[JsonSerializable(typeof(BlockForRpc))]
[JsonSerializable(typeof(BlockHeaderForRpc))]
[JsonSerializable(typeof(BlockOverride))]
[JsonSerializable(typeof(double[]))]
[JsonSerializable(typeof(ulong))]
[JsonSerializable(typeof(Nullable<ulong>))]
[JsonSerializable(typeof(GethTraceOptions))]
[JsonSerializable(typeof(OwnedByteMemory))]
[JsonSerializable(typeof(Modules.Admin.Models.EthProtocolInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_Models_EthProtocolInfo")]
[JsonSerializable(typeof(NodeInfo))]
[JsonSerializable(typeof(ParityTransaction[]))]
[JsonSerializable(typeof(Modules.Admin.PeerInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_PeerInfo")]
[JsonSerializable(typeof(Modules.Admin.PeerInfo[]), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_PeerInfoArray")]
[JsonSerializable(typeof(Modules.Parity.EthProtocolInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_EthProtocolInfo")]
[JsonSerializable(typeof(ParityNetPeers))]
[JsonSerializable(typeof(Modules.Parity.PeerInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_PeerInfo")]
[JsonSerializable(typeof(Modules.Parity.PeerInfo[]), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_PeerInfoArray")]
[JsonSerializable(typeof(ParityTxTraceFromReplay))]
[JsonSerializable(typeof(ParityTxTraceFromStore))]
[JsonSerializable(typeof(TraceFilterForRpc))]
[JsonSerializable(typeof(PruningStatus))]
[JsonSerializable(typeof(AccountProof))]
[JsonSerializable(typeof(LogIndexStatus))]
[JsonSerializable(typeof(OverlayCreationCode))]
[JsonSerializable(typeof(AccountProofWithMeta))]
[JsonSerializable(typeof(Signature))]
[JsonSerializable(typeof(PeerEventResponse))]
[JsonSerializable(typeof(StorageIndex))]
[JsonSerializable(typeof(StorageKeys))]
[JsonSerializable(typeof(StorageRangeResult))]
[JsonSerializable(typeof(SyncReportSummary))]
[JsonSerializable(typeof(ChainLevelForRpc))]
[JsonSerializable(typeof(TransactionBundle[]))]
[JsonSerializable(typeof(Dictionary<Address, Evm.AccountOverride>))]
[JsonSerializable(typeof(string[]))]
[JsonSerializable(typeof(Facade.Proxy.Models.Simulate.Error), TypeInfoPropertyName = "Valteren_Facade_Proxy_Models_Simulate_Error")]
[JsonSerializable(typeof(SimulatePayload<TransactionForRpc>))]
[JsonSerializable(typeof(CallResultWithProof))]
[JsonSerializable(typeof(ReceiptWithProof))]
[JsonSerializable(typeof(TransactionForRpcWithProof))]
[JsonSerializable(typeof(StorageValuesRequest))]
[JsonSerializable(typeof(StorageValuesResult))]
[JsonSerializable(typeof(EthCapabilities))]
[JsonSerializable(typeof(FeeHistoryResults))]
[JsonSerializable(typeof(Filter))]
[JsonSerializable(typeof(FilterLog))]
[JsonSerializable(typeof(SyncingResult))]
[JsonSerializable(typeof(TxPoolContent))]
[JsonSerializable(typeof(TxPoolContentFrom))]
[JsonSerializable(typeof(TxPoolInspection))]
[JsonSerializable(typeof(TxPoolStatus))]
[JsonSerializable(typeof(BlockParameter))]
[JsonSerializable(typeof(Witness))]
// Types required only for socket responses
[JsonSerializable(typeof(SerializedJson))]
#pragma warning disable IL3051 // Not used in the module, but this context is shared with other projects
[JsonSerializable(typeof(ArrayPoolList<byte>))]
[JsonSerializable(typeof(ArrayPoolList<object>))]
#pragma warning restore IL3051
[JsonSerializable(typeof(Nullable<bool>))]
internal partial class GeneratedRpcJsonContext : JsonSerializerContext;
