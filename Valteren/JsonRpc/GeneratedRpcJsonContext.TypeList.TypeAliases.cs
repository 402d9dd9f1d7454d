/*
 * Registers with the System.Text.Json source generator the types that the JSON-RPC layer reads or
 * writes, so that the partial GeneratedRpcJsonContext class gets type metadata built at compile
 * time rather than found by reflection at run time. Closed generic, nullable and array forms are
 * listed as their own entries, because the generator builds metadata for each exact type listed.
 * Several types share a simple name across namespaces (Error, PeerInfo, EthProtocolInfo), so the
 * using aliases choose between them, and TypeInfoPropertyName gives each one a distinct generated
 * property name on the context so those members do not collide.
 */
using System.Buffers;
using System.Collections;
using System.Collections.Generic;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using Valteren.Blockchain;
using Valteren.Blockchain.Find;
using Valteren.Blockchain.FullPruning;
using Valteren.Blockchain.Tracing.GethStyle;
using Valteren.Blockchain.Tracing.ParityStyle;
using Valteren.Consensus.Stateless;
using Valteren.Core;
using Valteren.Core.Buffers;
using Valteren.Core.Collections;
using Valteren.Core.Crypto;
using Valteren.Evm;
using Valteren.Facade;
using Valteren.Facade.Eth;
using Valteren.Facade.Eth.RpcTransaction;
using Valteren.Facade.Filters;
using Valteren.Facade.Proxy.Models.Simulate;
using Valteren.Int256;
using Valteren.JsonRpc.Data;
using Valteren.JsonRpc.Modules;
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
using AccessListResultForRpc = Valteren.JsonRpc.Data.AccessListResultForRpc;
using Error = Valteren.JsonRpc.Error;
using EthProtocolInfoAdmin = Valteren.JsonRpc.Modules.Admin.Models.EthProtocolInfo;
using EthProtocolInfoParity = Valteren.JsonRpc.Modules.Parity.EthProtocolInfo;
using PeerInfoSubscribe = Valteren.JsonRpc.Modules.Subscribe.PeerInfo;

namespace Valteren.JsonRpc;

// Metadata mode makes the generator emit only type metadata, and JsonSerializer still does the
// reading and writing at run time. The options apply to every listed type. A property BlockHash is
// written as "blockHash", and on reading, "blockhash" or "BLOCKHASH" also matches it. A property
// whose value is null is left out of the output object instead of being written as null. Public
// fields are serialized along with properties, so members that a type exposes as fields are not
// dropped.
[JsonSourceGenerationOptions(GenerationMode = JsonSourceGenerationMode.Metadata, PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase, PropertyNameCaseInsensitive = true, DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull, IncludeFields = true)]

// Support
[JsonSerializable(typeof(SerializedJson))]
[JsonSerializable(typeof(OwnedByteMemory))]

// Result
[JsonSerializable(typeof(AccountAccessForRpc[]))]
[JsonSerializable(typeof(BlockParameter))]
[JsonSerializable(typeof(Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace))]
[JsonSerializable(typeof(Valteren.Blockchain.Tracing.GethStyle.GethTraceOptions))]
[JsonSerializable(typeof(IReadOnlyCollection<Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace>))]
[JsonSerializable(typeof(IEnumerable<IEnumerable<Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace>>))]
[JsonSerializable(typeof(AccessListResultForRpc?))]
[JsonSerializable(typeof(Address))]
[JsonSerializable(typeof(Data.AccountForRpc?))]
[JsonSerializable(typeof(Data.AccountInfoForRpc?))]
[JsonSerializable(typeof(Data.FillTransactionResult))]
[JsonSerializable(typeof(Data.RawReceiptsResult))]
[JsonSerializable(typeof(Data.ReceiptForRpc))]
[JsonSerializable(typeof(Data.ReceiptForRpc[]))]
[JsonSerializable(typeof(Data.SignTransactionResult))]
[JsonSerializable(typeof(Error), TypeInfoPropertyName = "Valteren_JsonRpc_Error")]
[JsonSerializable(typeof(EthProtocolInfoAdmin), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_Models_EthProtocolInfo")]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Admin.NodeInfo))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Admin.PeerInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_PeerInfo")]
[JsonSerializable(typeof(Valteren.Blockchain.FullPruning.PruningStatus))]
[JsonSerializable(typeof(Consensus.Stateless.Witness))]
[JsonSerializable(typeof(ChainLevelForRpc))]
[JsonSerializable(typeof(StorageRangeResult))]
[JsonSerializable(typeof(TransactionBundle[]))]
[JsonSerializable(typeof(FeeHistoryResults))]
[JsonSerializable(typeof(EthCapabilities))]
[JsonSerializable(typeof(StorageValuesRequest))]
[JsonSerializable(typeof(StorageValuesResult))]
[JsonSerializable(typeof(Filter))]
[JsonSerializable(typeof(FilterLog))]
[JsonSerializable(typeof(BlockForRpc))]
[JsonSerializable(typeof(BlockHeaderForRpc))]
[JsonSerializable(typeof(TransactionForRpc))]
[JsonSerializable(typeof(TransactionForRpc[]))]
[JsonSerializable(typeof(SyncingResult))]
[JsonSerializable(typeof(SignableTransactionForRpc))]
[JsonSerializable(typeof(LogIndexStatus))]
[JsonSerializable(typeof(OverlayCreationCode))]
[JsonSerializable(typeof(ParityNetPeers))]
[JsonSerializable(typeof(ParityTransaction[]))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Parity.PeerInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_PeerInfo")]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Parity.PeerInfo[]), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_PeerInfoArray")]
[JsonSerializable(typeof(EthProtocolInfoParity), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_EthProtocolInfo")]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Admin.PeerInfo[]), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_PeerInfoArray")]
[JsonSerializable(typeof(Valteren.Core.Collections.ArrayPoolList<byte>))]
[JsonSerializable(typeof(Valteren.Core.Collections.ArrayPoolList<object>))]
[JsonSerializable(typeof(IEnumerable<Data.ReceiptForRpc>))]
[JsonSerializable(typeof(IEnumerable<Facade.Filters.FilterLog>))]
[JsonSerializable(typeof(IEnumerable<JsonRpc.Modules.Trace.ParityTxTraceFromReplay>))]
[JsonSerializable(typeof(IEnumerable<JsonRpc.Modules.Trace.ParityTxTraceFromStore>))]
[JsonSerializable(typeof(IEnumerable<Address>))]
[JsonSerializable(typeof(IEnumerable<long>))]
[JsonSerializable(typeof(IEnumerable<object>))]
[JsonSerializable(typeof(IEnumerable<string>))]
[JsonSerializable(typeof(IEnumerable<BadBlock>))]
[JsonSerializable(typeof(IDictionary<string, string>))]
[JsonSerializable(typeof(Dictionary<string, EthProtocolInfoAdmin>), TypeInfoPropertyName = "System_Collections_Generic_Dictionary_System_String__Valteren_JsonRpc_Modules_Admin_Models_EthProtocolInfo_")]
[JsonSerializable(typeof(Dictionary<string, EthProtocolInfoParity>), TypeInfoPropertyName = "System_Collections_Generic_Dictionary_System_String__Valteren_JsonRpc_Modules_Parity_EthProtocolInfo_")]
[JsonSerializable(typeof(Dictionary<Address, AccountOverride>))]
[JsonSerializable(typeof(TraceCallManyRequest))]
[JsonSerializable(typeof(PeerEventResponse))]
[JsonSerializable(typeof(ParityTxTraceFromReplay))]
[JsonSerializable(typeof(ParityTxTraceFromStore))]
[JsonSerializable(typeof(TraceFilterForRpc))]
[JsonSerializable(typeof(IReadOnlyList<SimulateBlockResult<GethLikeTxTrace>>))]
[JsonSerializable(typeof(IReadOnlyList<SimulateBlockResult<Blockchain.Tracing.ParityStyle.ParityLikeTxTrace>>))]
[JsonSerializable(typeof(IReadOnlyList<SimulateBlockResult<Facade.Proxy.Models.Simulate.SimulateCallResult>>))]
[JsonSerializable(typeof(SimulatePayload<TransactionForRpc>))]
[JsonSerializable(typeof(Facade.Proxy.Models.Simulate.Error), TypeInfoPropertyName = "Valteren_Facade_Proxy_Models_Simulate_Error")]
[JsonSerializable(typeof(TxPoolContent))]
[JsonSerializable(typeof(TxPoolContentFrom))]
[JsonSerializable(typeof(TxPoolInspection))]
[JsonSerializable(typeof(TxPoolStatus))]
[JsonSerializable(typeof(AccountProofWithMeta))]
[JsonSerializable(typeof(CallResultWithProof))]
[JsonSerializable(typeof(ReceiptWithProof))]
[JsonSerializable(typeof(TransactionForRpcWithProof))]
[JsonSerializable(typeof(Valteren.Serialization.Json.StorageIndex))]
[JsonSerializable(typeof(Valteren.Serialization.Json.StorageKeys))]
[JsonSerializable(typeof(Valteren.State.Proofs.AccountProof))]
[JsonSerializable(typeof(Signature))]
[JsonSerializable(typeof(Synchronization.Reporting.SyncReportSummary))]
[JsonSerializable(typeof(BlockOverride))]
[JsonSerializable(typeof(IReadOnlyCollection<Hash256>))]

// Primitive
[JsonSerializable(typeof(bool))]
[JsonSerializable(typeof(bool?))]
[JsonSerializable(typeof(Hash256))]
[JsonSerializable(typeof(HexBytes))]
[JsonSerializable(typeof(int))]
[JsonSerializable(typeof(long[]))]
[JsonSerializable(typeof(long))]
[JsonSerializable(typeof(object))]
[JsonSerializable(typeof(string[]))]
[JsonSerializable(typeof(string))]
[JsonSerializable(typeof(UInt256))]
[JsonSerializable(typeof(UInt256?))]
[JsonSerializable(typeof(ulong?))]
[JsonSerializable(typeof(byte[]))]
[JsonSerializable(typeof(ulong))]
[JsonSerializable(typeof(Address[]))]
[JsonSerializable(typeof(JsonNode))]
[JsonSerializable(typeof(double[]))]

internal partial class GeneratedRpcJsonContext : JsonSerializerContext
{
}
