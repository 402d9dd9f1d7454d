/*
 * Registers a fixed set of request and result types with the System.Text.Json source generator,
 * which fills in the body of the empty partial context below with serialization metadata for each
 * type listed in its attributes. Serializing through this context needs no runtime reflection for
 * these types, but a type that is not listed gets no metadata here, so a new RPC parameter or
 * result type has to be added to the list. The grouping comments only sort the entries and have no
 * effect on the generator. Several types share a simple name across namespaces, such as Error,
 * PeerInfo and EthProtocolInfo. The generator names the context's properties after type names, so
 * these entries set TypeInfoPropertyName to keep the generated property names distinct; without it
 * the names would collide and generation would fail.
 */
using System.Collections.Generic;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using Valteren.Blockchain.Find;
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
using Valteren.Synchronization.Reporting;

namespace Valteren.JsonRpc
{
    // These options apply to every type listed below. Metadata mode emits JsonTypeInfo
    // descriptions rather than fast-path writer code. Property names are written in camelCase: a
    // BlockHash member is written as "blockHash", and because matching is case-insensitive,
    // "BlockHash" or "BLOCKHASH" in input still binds to it. Members whose value is null are left
    // out of the output rather than written as null. Public fields are serialized alongside
    // properties. Nullable value types such as UInt256? and ulong? are registered as separate
    // entries from their non-nullable forms.
    [JsonSourceGenerationOptions(
        GenerationMode = JsonSourceGenerationMode.Metadata,
        PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase,
        PropertyNameCaseInsensitive = true,
        DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
        IncludeFields = true)]
    // Consensus/Stateless
    [JsonSerializable(typeof(Witness))]
    // Valteren.Facade.Eth
    [JsonSerializable(typeof(BlockForRpc))]
    [JsonSerializable(typeof(BlockHeaderForRpc))]
    [JsonSerializable(typeof(SyncingResult))]
    // Facade.Eth.RpcTransaction
    [JsonSerializable(typeof(SignableTransactionForRpc))]
    [JsonSerializable(typeof(TransactionForRpc))]
    [JsonSerializable(typeof(TransactionForRpc[]))]
    // Facade.Filters
    [JsonSerializable(typeof(System.Collections.Generic.IEnumerable<FilterLog>))]
    [JsonSerializable(typeof(FilterLog))]
    // Facade.Proxy.Models.Simulate
    [JsonSerializable(typeof(SimulatePayload<TransactionForRpc>))]
    [JsonSerializable(typeof(Valteren.Facade.Proxy.Models.Simulate.Error), TypeInfoPropertyName = "Valteren_Facade_Proxy_Models_Simulate_Error")]
    // JsonRpc\Data
    [JsonSerializable(typeof(AccessListResultForRpc?))]
    [JsonSerializable(typeof(AccountAccessForRpc[]))]
    [JsonSerializable(typeof(AccountForRpc?))]
    [JsonSerializable(typeof(AccountInfoForRpc?))]
    [JsonSerializable(typeof(FillTransactionResult))]
    [JsonSerializable(typeof(RawReceiptsResult))]
    [JsonSerializable(typeof(ReceiptForRpc))]
    [JsonSerializable(typeof(ReceiptForRpc[]))]
    [JsonSerializable(typeof(IEnumerable<ReceiptForRpc>))]
    [JsonSerializable(typeof(SignTransactionResult))]
    [JsonSerializable(typeof(TraceCallManyRequest))]
    // JsonRpc
    [JsonSerializable(typeof(Valteren.JsonRpc.Error), TypeInfoPropertyName = "Valteren_JsonRpc_Error")]
    // JsonRpc\Modules\Admin
    [JsonSerializable(typeof(Valteren.JsonRpc.Modules.Admin.Models.EthProtocolInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_Models_EthProtocolInfo")]
    [JsonSerializable(typeof(NodeInfo))]
    [JsonSerializable(typeof(Valteren.JsonRpc.Modules.Admin.PeerInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_PeerInfo")]
    [JsonSerializable(typeof(Valteren.JsonRpc.Modules.Admin.PeerInfo[]), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_PeerInfoArray")]
    [JsonSerializable(typeof(Dictionary<string, Valteren.JsonRpc.Modules.Admin.Models.EthProtocolInfo>), TypeInfoPropertyName = "System_Collections_Generic_Dictionary_System_String__Valteren_JsonRpc_Modules_Admin_Models_EthProtocolInfo_")]
    // JsonRpc\Modules\DebugModule
    [JsonSerializable(typeof(ChainLevelForRpc))]
    [JsonSerializable(typeof(StorageRangeResult))]
    [JsonSerializable(typeof(TransactionBundle[]))]
    // JsonRpc\Modules\Eth
    [JsonSerializable(typeof(EthCapabilities))]
    [JsonSerializable(typeof(FeeHistoryResults))]
    [JsonSerializable(typeof(Valteren.JsonRpc.Modules.Eth.Filter))]
    [JsonSerializable(typeof(System.Collections.Generic.IEnumerable<Valteren.JsonRpc.Modules.Eth.BadBlock>))]
    [JsonSerializable(typeof(StorageValuesRequest))]
    [JsonSerializable(typeof(StorageValuesResult))]
    // JsonRpc\Modules\LogIndex
    [JsonSerializable(typeof(LogIndexStatus))]
    // JsonRpc\Modules\Overlay
    [JsonSerializable(typeof(OverlayCreationCode))]
    // JsonRpc\Modules\Parity
    [JsonSerializable(typeof(Valteren.JsonRpc.Modules.Parity.EthProtocolInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_EthProtocolInfo")]
    [JsonSerializable(typeof(ParityNetPeers))]
    [JsonSerializable(typeof(ParityTransaction[]))]
    [JsonSerializable(typeof(Valteren.JsonRpc.Modules.Parity.PeerInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_PeerInfo")]
    [JsonSerializable(typeof(Valteren.JsonRpc.Modules.Parity.PeerInfo[]), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_PeerInfoArray")]
    [JsonSerializable(typeof(Dictionary<string, Valteren.JsonRpc.Modules.Parity.EthProtocolInfo>), TypeInfoPropertyName = "System_Collections_Generic_Dictionary_System_String__Valteren_JsonRpc_Modules_Parity_EthProtocolInfo_")]
    // JsonRpc\Modules\Proof
    [JsonSerializable(typeof(AccountProofWithMeta))]
    [JsonSerializable(typeof(CallResultWithProof))]
    [JsonSerializable(typeof(ReceiptWithProof))]
    [JsonSerializable(typeof(TransactionForRpcWithProof))]
    // JsonRpc\Modules\Subscribe
    [JsonSerializable(typeof(PeerEventResponse))]
    // JsonRpc\Modules\Trace
    [JsonSerializable(typeof(System.Collections.Generic.IEnumerable<ParityTxTraceFromReplay>))]
    [JsonSerializable(typeof(System.Collections.Generic.IEnumerable<ParityTxTraceFromStore>))]
    [JsonSerializable(typeof(ParityTxTraceFromReplay))]
    [JsonSerializable(typeof(ParityTxTraceFromStore))]
    [JsonSerializable(typeof(TraceFilterForRpc))]
    // JsonRpc\Modules\TxPool
    [JsonSerializable(typeof(TxPoolContent))]
    [JsonSerializable(typeof(TxPoolContentFrom))]
    [JsonSerializable(typeof(TxPoolInspection))]
    [JsonSerializable(typeof(TxPoolStatus))]
    // Valteren.Serialization.Json
    [JsonSerializable(typeof(StorageIndex))]
    [JsonSerializable(typeof(StorageKeys))]
    // JsonRpc
    [JsonSerializable(typeof(bool))]
    [JsonSerializable(typeof(byte[]))]
    [JsonSerializable(typeof(IDictionary<string, string>))]
    [JsonSerializable(typeof(double[]))]
    [JsonSerializable(typeof(int))]
    [JsonSerializable(typeof(long))]
    [JsonSerializable(typeof(object))]
    [JsonSerializable(typeof(long[]))]
    [JsonSerializable(typeof(Dictionary<Address, AccountOverride>))]
    [JsonSerializable(typeof(string))]
    [JsonSerializable(typeof(string[]))]
    [JsonSerializable(typeof(ulong))]
    [JsonSerializable(typeof(Address))]
    [JsonSerializable(typeof(Address[]))]
    [JsonSerializable(typeof(ArrayPoolList<object>))]
    [JsonSerializable(typeof(ArrayPoolList<byte>))]
    [JsonSerializable(typeof(BlockParameter))]
    [JsonSerializable(typeof(BlockOverride))]
    [JsonSerializable(typeof(GethLikeTxTrace))]
    [JsonSerializable(typeof(GethTraceOptions))]
    [JsonSerializable(typeof(Hash256))]
    [JsonSerializable(typeof(Valteren.Core.Crypto.Signature))]
    [JsonSerializable(typeof(HexBytes))]
    [JsonSerializable(typeof(JsonNode))]
    [JsonSerializable(typeof(OwnedByteMemory))]
    [JsonSerializable(typeof(SerializedJson))]
    [JsonSerializable(typeof(AccountProof))]
    [JsonSerializable(typeof(SyncReportSummary))]
    [JsonSerializable(typeof(Valteren.Blockchain.FullPruning.PruningStatus))]
    [JsonSerializable(typeof(UInt256))]
    [JsonSerializable(typeof(UInt256?))]
    [JsonSerializable(typeof(ulong?))]
    [JsonSerializable(typeof(bool?))]
    [JsonSerializable(typeof(IEnumerable<object>))]
    [JsonSerializable(typeof(IEnumerable<string>))]
    [JsonSerializable(typeof(IEnumerable<long>))]
    [JsonSerializable(typeof(IEnumerable<Address>))]
    [JsonSerializable(typeof(IEnumerable<IEnumerable<GethLikeTxTrace>>))]
    [JsonSerializable(typeof(IReadOnlyList<SimulateBlockResult<GethLikeTxTrace>>))]
    [JsonSerializable(typeof(IReadOnlyList<SimulateBlockResult<ParityLikeTxTrace>>))]
    [JsonSerializable(typeof(IReadOnlyList<SimulateBlockResult<SimulateCallResult>>))]
    [JsonSerializable(typeof(IReadOnlyCollection<GethLikeTxTrace>))]
    [JsonSerializable(typeof(IReadOnlyCollection<Hash256>))]
    internal partial class GeneratedRpcJsonContext : System.Text.Json.Serialization.JsonSerializerContext
    {
    }
}
