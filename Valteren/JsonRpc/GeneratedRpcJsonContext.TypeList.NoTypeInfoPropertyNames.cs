/*
 * Declares a System.Text.Json source-generated serializer context that carries compile-time
 * metadata for the RPC parameter and result types listed on it. The source generator completes
 * this partial class, emitting one JsonTypeInfo property for each JsonSerializable entry. A
 * nullable form, an array or a generic instantiation of a type counts as its own entry, so Address
 * and Address[], or bool and bool?, each appear separately. Settings shared by every listed type
 * come from the JsonSourceGenerationOptions attribute: metadata-only generation, camelCase
 * property names, case-insensitive matching when reading, null members skipped when writing, and
 * public fields handled like properties.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using Valteren.Blockchain.Find;
using Valteren.Blockchain.FullPruning;
using Valteren.Blockchain.Tracing.GethStyle;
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
using Valteren.Synchronization.Reporting;

namespace Valteren.JsonRpc;

// TypeInfoPropertyName is set only on entries whose simple type names collide, because the
// generator's default property names would otherwise clash. EthProtocolInfo and PeerInfo come from
// both the Admin and Parity modules, and Error is listed twice: once under the name
// Valteren_JsonRpc_Error, and once from the Simulate models. Each name is built with nameof, which
// yields only the last identifier of a dotted name. For example, the Admin EthProtocolInfo entry
// becomes Valteren_JsonRpc_Modules_Admin_Models_EthProtocolInfo. The PeerInfo array entries append
// Array so they stay distinct from their element entries.
[JsonSerializable(typeof(AccountForRpc?))]
[JsonSerializable(typeof(AccountInfoForRpc?))]
[JsonSerializable(typeof(AccessListResultForRpc?))]
[JsonSerializable(typeof(AccountAccessForRpc[]))]
[JsonSerializable(typeof(AccountProof))]
[JsonSerializable(typeof(AccountProofWithMeta))]
[JsonSerializable(typeof(Address))]
[JsonSerializable(typeof(Address[]))]
[JsonSerializable(typeof(bool))]
[JsonSerializable(typeof(bool?))]
[JsonSerializable(typeof(BlockOverride))]
[JsonSerializable(typeof(BlockForRpc))]
[JsonSerializable(typeof(BlockHeaderForRpc))]
[JsonSerializable(typeof(BlockParameter))]
[JsonSerializable(typeof(byte[]))]
[JsonSerializable(typeof(CallResultWithProof))]
[JsonSerializable(typeof(ChainLevelForRpc))]
[JsonSerializable(typeof(Dictionary<Address, AccountOverride>))]
[JsonSerializable(typeof(Dictionary<string, Valteren.JsonRpc.Modules.Admin.Models.EthProtocolInfo>), TypeInfoPropertyName = $"{nameof(System)}_{nameof(System.Collections)}_{nameof(System.Collections.Generic)}_{nameof(System.Collections.Generic.Dictionary<string, string>)}_{nameof(System)}_{nameof(String)}__{nameof(Valteren)}_{nameof(Valteren.JsonRpc)}_{nameof(Valteren.JsonRpc.Modules)}_{nameof(Valteren.JsonRpc.Modules.Admin)}_{nameof(Valteren.JsonRpc.Modules.Admin.Models)}_{nameof(Valteren.JsonRpc.Modules.Admin.Models.EthProtocolInfo)}_")]
[JsonSerializable(typeof(Dictionary<string, Valteren.JsonRpc.Modules.Parity.EthProtocolInfo>), TypeInfoPropertyName = $"{nameof(System)}_{nameof(System.Collections)}_{nameof(System.Collections.Generic)}_{nameof(System.Collections.Generic.Dictionary<string, string>)}_{nameof(System)}_{nameof(String)}__{nameof(Valteren)}_{nameof(Valteren.JsonRpc)}_{nameof(Valteren.JsonRpc.Modules)}_{nameof(Valteren.JsonRpc.Modules.Parity)}_{nameof(Valteren.JsonRpc.Modules.Parity.EthProtocolInfo)}_")]
[JsonSerializable(typeof(double[]))]
[JsonSerializable(typeof(EthCapabilities))]
[JsonSerializable(typeof(Error), TypeInfoPropertyName = $"{nameof(Valteren)}_{nameof(Valteren.JsonRpc)}_{nameof(Error)}")]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Admin.Models.EthProtocolInfo), TypeInfoPropertyName = $"{nameof(Valteren)}_{nameof(Valteren.JsonRpc)}_{nameof(Valteren.JsonRpc.Modules)}_{nameof(Valteren.JsonRpc.Modules.Admin)}_{nameof(Valteren.JsonRpc.Modules.Admin.Models)}_{nameof(Valteren.JsonRpc.Modules.Admin.Models.EthProtocolInfo)}")]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Parity.EthProtocolInfo), TypeInfoPropertyName = $"{nameof(Valteren)}_{nameof(Valteren.JsonRpc)}_{nameof(Valteren.JsonRpc.Modules)}_{nameof(Valteren.JsonRpc.Modules.Parity)}_{nameof(Valteren.JsonRpc.Modules.Parity.EthProtocolInfo)}")]
[JsonSerializable(typeof(FeeHistoryResults))]
[JsonSerializable(typeof(FillTransactionResult))]
[JsonSerializable(typeof(Filter))]
[JsonSerializable(typeof(FilterLog))]
[JsonSerializable(typeof(GethLikeTxTrace))]
[JsonSerializable(typeof(GethTraceOptions))]
[JsonSerializable(typeof(HexBytes))]
[JsonSerializable(typeof(Valteren.Core.Crypto.Signature))]
[JsonSerializable(typeof(int))]
[JsonSerializable(typeof(IDictionary<string, string>))]
[JsonSerializable(typeof(IEnumerable<Address>))]
[JsonSerializable(typeof(IEnumerable<BadBlock>))]
[JsonSerializable(typeof(IEnumerable<FilterLog>))]
[JsonSerializable(typeof(IEnumerable<object>))]
[JsonSerializable(typeof(IEnumerable<long>))]
[JsonSerializable(typeof(IEnumerable<ParityTxTraceFromReplay>))]
[JsonSerializable(typeof(IEnumerable<ParityTxTraceFromStore>))]
[JsonSerializable(typeof(IEnumerable<ReceiptForRpc>))]
[JsonSerializable(typeof(IEnumerable<string>))]
[JsonSerializable(typeof(IEnumerable<IEnumerable<GethLikeTxTrace>>))]
[JsonSerializable(typeof(IReadOnlyCollection<GethLikeTxTrace>))]
[JsonSerializable(typeof(IReadOnlyCollection<Valteren.Core.Crypto.Hash256>))]
[JsonSerializable(typeof(IReadOnlyList<SimulateBlockResult<GethLikeTxTrace>>))]
[JsonSerializable(typeof(IReadOnlyList<SimulateBlockResult<Valteren.Blockchain.Tracing.ParityStyle.ParityLikeTxTrace>>))]
[JsonSerializable(typeof(IReadOnlyList<SimulateBlockResult<Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult>>))]
[JsonSerializable(typeof(JsonNode))]
[JsonSerializable(typeof(LogIndexStatus))]
[JsonSerializable(typeof(long))]
[JsonSerializable(typeof(long[]))]
[JsonSerializable(typeof(NodeInfo))]
[JsonSerializable(typeof(object))]
[JsonSerializable(typeof(OverlayCreationCode))]
[JsonSerializable(typeof(ParityNetPeers))]
[JsonSerializable(typeof(ParityTransaction[]))]
[JsonSerializable(typeof(ParityTxTraceFromReplay))]
[JsonSerializable(typeof(ParityTxTraceFromStore))]
[JsonSerializable(typeof(PeerEventResponse))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Admin.PeerInfo), TypeInfoPropertyName = $"{nameof(Valteren)}_{nameof(Valteren.JsonRpc)}_{nameof(Valteren.JsonRpc.Modules)}_{nameof(Valteren.JsonRpc.Modules.Admin)}_{nameof(Valteren.JsonRpc.Modules.Admin.PeerInfo)}")]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Admin.PeerInfo[]), TypeInfoPropertyName = $"{nameof(Valteren)}_{nameof(Valteren.JsonRpc)}_{nameof(Valteren.JsonRpc.Modules)}_{nameof(Valteren.JsonRpc.Modules.Admin)}_{nameof(Valteren.JsonRpc.Modules.Admin.PeerInfo)}Array")]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Parity.PeerInfo), TypeInfoPropertyName = $"{nameof(Valteren)}_{nameof(Valteren.JsonRpc)}_{nameof(Valteren.JsonRpc.Modules)}_{nameof(Valteren.JsonRpc.Modules.Parity)}_{nameof(Valteren.JsonRpc.Modules.Parity.PeerInfo)}")]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Parity.PeerInfo[]), TypeInfoPropertyName = $"{nameof(Valteren)}_{nameof(Valteren.JsonRpc)}_{nameof(Valteren.JsonRpc.Modules)}_{nameof(Valteren.JsonRpc.Modules.Parity)}_{nameof(Valteren.JsonRpc.Modules.Parity.PeerInfo)}Array")]
[JsonSerializable(typeof(PruningStatus))]
[JsonSerializable(typeof(RawReceiptsResult))]
[JsonSerializable(typeof(ReceiptForRpc))]
[JsonSerializable(typeof(ReceiptForRpc[]))]
[JsonSerializable(typeof(ReceiptWithProof))]
[JsonSerializable(typeof(SignableTransactionForRpc))]
[JsonSerializable(typeof(SignTransactionResult))]
[JsonSerializable(typeof(Valteren.Facade.Proxy.Models.Simulate.Error), TypeInfoPropertyName = $"{nameof(Valteren)}_{nameof(Valteren.Facade)}_{nameof(Valteren.Facade.Proxy)}_{nameof(Valteren.Facade.Proxy.Models)}_{nameof(Valteren.Facade.Proxy.Models.Simulate)}_{nameof(Valteren.Facade.Proxy.Models.Simulate.Error)}")]
[JsonSerializable(typeof(SimulatePayload<TransactionForRpc>))]
[JsonSerializable(typeof(StorageIndex))]
[JsonSerializable(typeof(StorageKeys))]
[JsonSerializable(typeof(StorageRangeResult))]
[JsonSerializable(typeof(StorageValuesRequest))]
[JsonSerializable(typeof(StorageValuesResult))]
[JsonSerializable(typeof(string))]
[JsonSerializable(typeof(string[]))]
[JsonSerializable(typeof(SyncingResult))]
[JsonSerializable(typeof(SyncReportSummary))]
[JsonSerializable(typeof(TraceCallManyRequest))]
[JsonSerializable(typeof(TraceFilterForRpc))]
[JsonSerializable(typeof(TransactionBundle[]))]
[JsonSerializable(typeof(TransactionForRpc))]
[JsonSerializable(typeof(TransactionForRpc[]))]
[JsonSerializable(typeof(TransactionForRpcWithProof))]
[JsonSerializable(typeof(TxPoolContent))]
[JsonSerializable(typeof(TxPoolContentFrom))]
[JsonSerializable(typeof(TxPoolInspection))]
[JsonSerializable(typeof(TxPoolStatus))]
[JsonSerializable(typeof(UInt256))]
[JsonSerializable(typeof(UInt256?))]
[JsonSerializable(typeof(ulong))]
[JsonSerializable(typeof(ulong?))]
[JsonSerializable(typeof(Witness))]
[JsonSerializable(typeof(OwnedByteMemory))]
[JsonSerializable(typeof(SerializedJson))]
[JsonSerializable(typeof(ArrayPoolList<byte>))]
[JsonSerializable(typeof(ArrayPoolList<object>))]
[JsonSourceGenerationOptions(
    GenerationMode = JsonSourceGenerationMode.Metadata,
    PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase,
    PropertyNameCaseInsensitive = true,
    DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
    IncludeFields = true
)]
internal partial class GeneratedRpcJsonContext : JsonSerializerContext;
