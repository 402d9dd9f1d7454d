/*
 * Registers, through System.Text.Json source generation, the types the JSON-RPC layer serializes
 * with this context, so metadata for each one is built at compile time instead of by runtime
 * reflection. The generator completes the partial GeneratedRpcJsonContext with one JsonTypeInfo
 * property per listed type, named after that type unless TypeInfoPropertyName overrides it. Error,
 * EthProtocolInfo and PeerInfo each exist in more than one namespace, so their entries carry
 * explicit property names that keep the generated properties distinct. Nullable value types such
 * as UInt256? and interfaces such as IEnumerable<Address> get their own entries because metadata
 * is generated per exact declared type.
 */
using System.Text.Json.Serialization;
using Valteren.Blockchain.Find;
using Valteren.Blockchain.FullPruning;
using Valteren.Blockchain.Tracing.GethStyle;
using Valteren.Blockchain.Tracing.ParityStyle;
using Valteren.Consensus.Stateless;
using Valteren.Core;
using Valteren.Core.Buffers;
using Valteren.Core.Collections;
using Valteren.Core.Crypto;
using Valteren.Core.Eip2930;
using Valteren.Core.Specs;
using Valteren.Facade.Eth;
using Valteren.Facade.Eth.RpcTransaction;
using Valteren.Facade.Filters;
using Valteren.Facade.Proxy.Models.Simulate;
using Valteren.Evm;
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
using Valteren.Network;
using Valteren.Network.Enr;
using Valteren.Network.P2P;
using Valteren.Network.Rlpx;
using Valteren.Serialization.Json;
using Valteren.Serialization.Rlp;
using Valteren.Specs.ChainSpecStyle;
using Valteren.Specs.ChainSpecStyle.Json;
using Valteren.State;
using Valteren.State.Proofs;
using Valteren.Stats;
using Valteren.Stats.Model;
using Valteren.Synchronization.Reporting;
using Valteren.TxPool;
using System.Collections.Frozen;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Numerics;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace Valteren.JsonRpc;

// These options apply to every listed type. Metadata mode generates type metadata only, so
// serialization still runs through the general serializer rather than generated fast-path writers.
// Property names are written in camelCase, so a member named BlockHash is emitted as "blockHash".
// Reading matches names ignoring case, so "BLOCKHASH" also binds to it. Members whose value is
// null are left out on write, so a client sees a null member and a missing member the same way.
// IncludeFields makes public fields serialize the same way properties do.
[JsonSourceGenerationOptions(GenerationMode = JsonSourceGenerationMode.Metadata, PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase, PropertyNameCaseInsensitive = true, DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull, IncludeFields = true)]
[JsonSerializable(typeof(BlockParameter))]
[JsonSerializable(typeof(PruningStatus))]
[JsonSerializable(typeof(GethLikeTxTrace))]
[JsonSerializable(typeof(GethTraceOptions))]
[JsonSerializable(typeof(Witness))]
[JsonSerializable(typeof(Address))]
[JsonSerializable(typeof(Address[]))]
[JsonSerializable(typeof(ArrayPoolList<byte>))]
[JsonSerializable(typeof(ArrayPoolList<object>))]
[JsonSerializable(typeof(Hash256))]
[JsonSerializable(typeof(Signature))]
[JsonSerializable(typeof(HexBytes))]
[JsonSerializable(typeof(BlockOverride))]
[JsonSerializable(typeof(BlockForRpc))]
[JsonSerializable(typeof(BlockHeaderForRpc))]
[JsonSerializable(typeof(SignableTransactionForRpc))]
[JsonSerializable(typeof(TransactionForRpc))]
[JsonSerializable(typeof(TransactionForRpc[]))]
[JsonSerializable(typeof(SyncingResult))]
[JsonSerializable(typeof(FilterLog))]
[JsonSerializable(typeof(Valteren.Facade.Proxy.Models.Simulate.Error), TypeInfoPropertyName = "Valteren_Facade_Proxy_Models_Simulate_Error")]
[JsonSerializable(typeof(SimulatePayload<TransactionForRpc>))]
[JsonSerializable(typeof(UInt256))]
[JsonSerializable(typeof(UInt256?))]
[JsonSerializable(typeof(AccessListResultForRpc?))]
[JsonSerializable(typeof(AccountAccessForRpc[]))]
[JsonSerializable(typeof(AccountForRpc?))]
[JsonSerializable(typeof(AccountInfoForRpc?))]
[JsonSerializable(typeof(FillTransactionResult))]
[JsonSerializable(typeof(RawReceiptsResult))]
[JsonSerializable(typeof(ReceiptForRpc))]
[JsonSerializable(typeof(ReceiptForRpc[]))]
[JsonSerializable(typeof(SignTransactionResult))]
[JsonSerializable(typeof(TraceCallManyRequest))]
[JsonSerializable(typeof(Error), TypeInfoPropertyName = "Valteren_JsonRpc_Error")]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Admin.Models.EthProtocolInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_Models_EthProtocolInfo")]
[JsonSerializable(typeof(NodeInfo))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Admin.PeerInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_PeerInfo")]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Admin.PeerInfo[]), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_PeerInfoArray")]
[JsonSerializable(typeof(ChainLevelForRpc))]
[JsonSerializable(typeof(StorageRangeResult))]
[JsonSerializable(typeof(TransactionBundle[]))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Eth.EthCapabilities))]
[JsonSerializable(typeof(FeeHistoryResults))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Eth.Filter))]
[JsonSerializable(typeof(StorageValuesRequest))]
[JsonSerializable(typeof(StorageValuesResult))]
[JsonSerializable(typeof(LogIndexStatus))]
[JsonSerializable(typeof(OverlayCreationCode))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Parity.EthProtocolInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_EthProtocolInfo")]
[JsonSerializable(typeof(ParityNetPeers))]
[JsonSerializable(typeof(ParityTransaction[]))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Parity.PeerInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_PeerInfo")]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Parity.PeerInfo[]), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_PeerInfoArray")]
[JsonSerializable(typeof(AccountProofWithMeta))]
[JsonSerializable(typeof(CallResultWithProof))]
[JsonSerializable(typeof(ReceiptWithProof))]
[JsonSerializable(typeof(TransactionForRpcWithProof))]
[JsonSerializable(typeof(PeerEventResponse))]
[JsonSerializable(typeof(ParityTxTraceFromReplay))]
[JsonSerializable(typeof(ParityTxTraceFromStore))]
[JsonSerializable(typeof(TraceFilterForRpc))]
[JsonSerializable(typeof(TxPoolContent))]
[JsonSerializable(typeof(TxPoolContentFrom))]
[JsonSerializable(typeof(TxPoolInspection))]
[JsonSerializable(typeof(TxPoolStatus))]
[JsonSerializable(typeof(OwnedByteMemory))]
[JsonSerializable(typeof(SerializedJson))]
[JsonSerializable(typeof(StorageIndex))]
[JsonSerializable(typeof(StorageKeys))]
[JsonSerializable(typeof(AccountProof))]
[JsonSerializable(typeof(SyncReportSummary))]
[JsonSerializable(typeof(bool))]
[JsonSerializable(typeof(bool?))]
[JsonSerializable(typeof(byte[]))]
[JsonSerializable(typeof(Dictionary<Address, AccountOverride>))]
[JsonSerializable(typeof(Dictionary<string, Valteren.JsonRpc.Modules.Admin.Models.EthProtocolInfo>), TypeInfoPropertyName = "System_Collections_Generic_Dictionary_System_String__Valteren_JsonRpc_Modules_Admin_Models_EthProtocolInfo_")]
[JsonSerializable(typeof(Dictionary<string, Valteren.JsonRpc.Modules.Parity.EthProtocolInfo>), TypeInfoPropertyName = "System_Collections_Generic_Dictionary_System_String__Valteren_JsonRpc_Modules_Parity_EthProtocolInfo_")]
[JsonSerializable(typeof(IDictionary<string, string>))]
[JsonSerializable(typeof(IEnumerable<Address>))]
[JsonSerializable(typeof(IEnumerable<FilterLog>))]
[JsonSerializable(typeof(IEnumerable<ReceiptForRpc>))]
[JsonSerializable(typeof(IEnumerable<Valteren.JsonRpc.Modules.Eth.BadBlock>))]
[JsonSerializable(typeof(IEnumerable<ParityTxTraceFromReplay>))]
[JsonSerializable(typeof(IEnumerable<ParityTxTraceFromStore>))]
[JsonSerializable(typeof(IEnumerable<IEnumerable<GethLikeTxTrace>>))]
[JsonSerializable(typeof(IEnumerable<long>))]
[JsonSerializable(typeof(IEnumerable<object>))]
[JsonSerializable(typeof(IEnumerable<string>))]
[JsonSerializable(typeof(IReadOnlyCollection<GethLikeTxTrace>))]
[JsonSerializable(typeof(IReadOnlyCollection<Hash256>))]
[JsonSerializable(typeof(IReadOnlyList<SimulateBlockResult<GethLikeTxTrace>>))]
[JsonSerializable(typeof(IReadOnlyList<SimulateBlockResult<ParityLikeTxTrace>>))]
[JsonSerializable(typeof(IReadOnlyList<SimulateBlockResult<SimulateCallResult>>))]
[JsonSerializable(typeof(double[]))]
[JsonSerializable(typeof(int))]
[JsonSerializable(typeof(long))]
[JsonSerializable(typeof(long[]))]
[JsonSerializable(typeof(object))]
[JsonSerializable(typeof(string))]
[JsonSerializable(typeof(string[]))]
[JsonSerializable(typeof(JsonNode))]
[JsonSerializable(typeof(ulong))]
[JsonSerializable(typeof(ulong?))]
internal partial class GeneratedRpcJsonContext : JsonSerializerContext;
