/*
 * Declares a System.Text.Json source-generation context that the JSON-RPC layer can hand to the
 * serializer, so the listed request, result and primitive types have precomputed type metadata.
 * The source generator fills in the partial class, emitting a JsonTypeInfo property for each
 * JsonSerializable entry and applying the options attribute to all of them. A parameter or result
 * type that is neither listed nor reachable from a listed type's members has no metadata in this
 * context. Types that share a simple name across namespaces get explicit property names so the
 * generated members do not collide.
 */
using System.Text.Json.Nodes;
using System;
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

namespace Valteren.JsonRpc;

// Metadata mode emits only type metadata, not fast-path serialization code, so reads and writes
// still go through the serializer using that metadata. Properties are written in camelCase, and
// incoming names match regardless of case, so blockHash and BlockHash both bind. Null members are
// left out on write, and public fields are serialized alongside properties. Error, EthProtocolInfo
// and PeerInfo exist in more than one namespace, so TypeInfoPropertyName joins the nameof segments
// with underscores: Modules.Admin.PeerInfo becomes Valteren_JsonRpc_Modules_Admin_PeerInfo, and
// its array form appends Array. The two dictionary entries spell out the same scheme as literals.
[JsonSourceGenerationOptions(
    GenerationMode = JsonSourceGenerationMode.Metadata,
    PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase,
    PropertyNameCaseInsensitive = true,
    DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
    IncludeFields = true)]
[JsonSerializable(typeof(Blockchain.Find.BlockParameter))]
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
[JsonSerializable(typeof(Evm.BlockOverride))]
[JsonSerializable(typeof(BlockForRpc))]
[JsonSerializable(typeof(BlockHeaderForRpc))]
[JsonSerializable(typeof(Error), TypeInfoPropertyName = $"{nameof(Valteren)}_{nameof(JsonRpc)}_{nameof(Error)}")]
[JsonSerializable(typeof(Modules.Admin.Models.EthProtocolInfo), TypeInfoPropertyName = $"{nameof(Valteren)}_{nameof(JsonRpc)}_{nameof(Modules)}_{nameof(Modules.Admin)}_{nameof(Modules.Admin.Models)}_{nameof(Modules.Admin.Models.EthProtocolInfo)}")]
[JsonSerializable(typeof(NodeInfo))]
[JsonSerializable(typeof(Modules.Admin.PeerInfo), TypeInfoPropertyName = $"{nameof(Valteren)}_{nameof(JsonRpc)}_{nameof(Modules)}_{nameof(Modules.Admin)}_{nameof(Modules.Admin.PeerInfo)}")]
[JsonSerializable(typeof(Modules.Admin.PeerInfo[]), TypeInfoPropertyName = $"{nameof(Valteren)}_{nameof(JsonRpc)}_{nameof(Modules)}_{nameof(Modules.Admin)}_{nameof(Modules.Admin.PeerInfo)}Array")]
[JsonSerializable(typeof(ChainLevelForRpc))]
[JsonSerializable(typeof(StorageRangeResult))]
[JsonSerializable(typeof(TransactionBundle[]))]
[JsonSerializable(typeof(EthCapabilities))]
[JsonSerializable(typeof(FeeHistoryResults))]
[JsonSerializable(typeof(Filter))]
[JsonSerializable(typeof(StorageValuesRequest))]
[JsonSerializable(typeof(StorageValuesResult))]
[JsonSerializable(typeof(LogIndexStatus))]
[JsonSerializable(typeof(OverlayCreationCode))]
[JsonSerializable(typeof(Modules.Parity.EthProtocolInfo), TypeInfoPropertyName = $"{nameof(Valteren)}_{nameof(JsonRpc)}_{nameof(Modules)}_{nameof(Modules.Parity)}_{nameof(Modules.Parity.EthProtocolInfo)}")]
[JsonSerializable(typeof(Modules.Parity.ParityNetPeers))]
[JsonSerializable(typeof(Modules.Parity.ParityTransaction[]))]
[JsonSerializable(typeof(Modules.Parity.PeerInfo), TypeInfoPropertyName = $"{nameof(Valteren)}_{nameof(JsonRpc)}_{nameof(Modules)}_{nameof(Modules.Parity)}_{nameof(Modules.Parity.PeerInfo)}")]
[JsonSerializable(typeof(Modules.Parity.PeerInfo[]), TypeInfoPropertyName = $"{nameof(Valteren)}_{nameof(JsonRpc)}_{nameof(Modules)}_{nameof(Modules.Parity)}_{nameof(Modules.Parity.PeerInfo)}Array")]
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
[JsonSerializable(typeof(Dictionary<Address, Evm.AccountOverride>))]
[JsonSerializable(typeof(Dictionary<string, Modules.Admin.Models.EthProtocolInfo>), TypeInfoPropertyName = "System_Collections_Generic_Dictionary_System_String__Valteren_JsonRpc_Modules_Admin_Models_EthProtocolInfo_")]
[JsonSerializable(typeof(Dictionary<string, Modules.Parity.EthProtocolInfo>), TypeInfoPropertyName = "System_Collections_Generic_Dictionary_System_String__Valteren_JsonRpc_Modules_Parity_EthProtocolInfo_")]
[JsonSerializable(typeof(IDictionary<string, string>))]
[JsonSerializable(typeof(IEnumerable<Address>))]
[JsonSerializable(typeof(IEnumerable<FilterLog>))]
[JsonSerializable(typeof(IEnumerable<ReceiptForRpc>))]
[JsonSerializable(typeof(IEnumerable<BadBlock>))]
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
[JsonSerializable(typeof(int))]
[JsonSerializable(typeof(long))]
[JsonSerializable(typeof(long[]))]
[JsonSerializable(typeof(object))]
[JsonSerializable(typeof(string))]
[JsonSerializable(typeof(string[]))]
[JsonSerializable(typeof(double[]))]
[JsonSerializable(typeof(UInt256))]
[JsonSerializable(typeof(UInt256?))]
[JsonSerializable(typeof(ulong))]
[JsonSerializable(typeof(ulong?))]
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
[JsonSerializable(typeof(SignableTransactionForRpc))]
[JsonSerializable(typeof(TransactionForRpc))]
[JsonSerializable(typeof(TransactionForRpc[]))]
[JsonSerializable(typeof(SyncingResult))]
[JsonSerializable(typeof(FilterLog))]
[JsonSerializable(typeof(JsonNode))]
[JsonSerializable(typeof(Valteren.Facade.Proxy.Models.Simulate.Error), TypeInfoPropertyName = $"{nameof(Valteren)}_{nameof(Facade)}_{nameof(Facade.Proxy)}_{nameof(Facade.Proxy.Models)}_{nameof(Facade.Proxy.Models.Simulate)}_{nameof(Facade.Proxy.Models.Simulate.Error)}")]
[JsonSerializable(typeof(SimulatePayload<TransactionForRpc>))]
internal partial class GeneratedRpcJsonContext : JsonSerializerContext;
