/*
 * Lists the RPC result, request, core and primitive types for which the System.Text.Json source
 * generator produces serialization metadata at compile time, so these types can be serialized
 * without runtime reflection. Because the class is partial and derives from JsonSerializerContext,
 * the generator adds the JsonTypeInfo members and lookup logic to it. Lookups are by exact type,
 * so closed generics, arrays, nullable value types such as UInt256? and interface shapes such as
 * IEnumerable<FilterLog> each need their own entry. Metadata can be found only for the types
 * listed here.
 */
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Text.Json;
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

namespace Valteren.JsonRpc
{
    // Metadata mode generates type metadata only, with no fast-path writer code. Properties are
    // written in camelCase, and names are matched case-insensitively when reading. Null values are
    // left out of the output, and fields are serialized as well as properties.
    // TypeInfoPropertyName is set wherever two listed types share a simple name, because the
    // generated property names would otherwise collide. For example, Modules.Admin.PeerInfo and
    // Modules.Parity.PeerInfo would both become PeerInfo, and the JsonRpc Error would clash with
    // the Simulate Error. The same holds for their array and dictionary forms.
    [JsonSourceGenerationOptions(
        GenerationMode = JsonSourceGenerationMode.Metadata,
        PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase,
        PropertyNameCaseInsensitive = true,
        DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
        IncludeFields = true)]

    // --- JsonRpc core ---
    [JsonSerializable(typeof(Error), TypeInfoPropertyName = "Valteren_JsonRpc_Error")]
    [JsonSerializable(typeof(OwnedByteMemory))]
    [JsonSerializable(typeof(SerializedJson))]

    // --- Eth module ---
    [JsonSerializable(typeof(BlockForRpc))]
    [JsonSerializable(typeof(BlockHeaderForRpc))]
    [JsonSerializable(typeof(TransactionForRpc[]))]
    [JsonSerializable(typeof(TransactionForRpc))]
    [JsonSerializable(typeof(SignableTransactionForRpc))]
    [JsonSerializable(typeof(ReceiptForRpc))]
    [JsonSerializable(typeof(ReceiptForRpc[]))]
    [JsonSerializable(typeof(SyncingResult))]
    [JsonSerializable(typeof(FeeHistoryResults))]

    // --- Debug module ---
    [JsonSerializable(typeof(ChainLevelForRpc))]
    [JsonSerializable(typeof(StorageRangeResult))]
    [JsonSerializable(typeof(TransactionBundle[]))]

    // --- Admin module ---
    [JsonSerializable(typeof(NodeInfo))]
    [JsonSerializable(typeof(Modules.Admin.PeerInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_PeerInfo")]
    [JsonSerializable(typeof(Modules.Admin.PeerInfo[]), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_PeerInfoArray")]
    [JsonSerializable(typeof(Modules.Admin.Models.EthProtocolInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_Models_EthProtocolInfo")]

    // --- Parity module ---
    [JsonSerializable(typeof(ParityTransaction[]))]
    [JsonSerializable(typeof(Modules.Parity.EthProtocolInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_EthProtocolInfo")]
    [JsonSerializable(typeof(ParityNetPeers))]
    [JsonSerializable(typeof(Modules.Parity.PeerInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_PeerInfo")]

    // --- Trace module ---
    [JsonSerializable(typeof(ParityTxTraceFromReplay))]
    [JsonSerializable(typeof(ParityTxTraceFromStore))]
    [JsonSerializable(typeof(TraceFilterForRpc))]

    // --- Proof module ---
    [JsonSerializable(typeof(AccountProofWithMeta))]
    [JsonSerializable(typeof(CallResultWithProof))]
    [JsonSerializable(typeof(ReceiptWithProof))]
    [JsonSerializable(typeof(TransactionForRpcWithProof))]

    // --- Subscribe module ---
    [JsonSerializable(typeof(PeerEventResponse))]

    // --- LogIndex module ---
    [JsonSerializable(typeof(LogIndexStatus))]

    // --- Eth module (additional) ---
    [JsonSerializable(typeof(Modules.Eth.StorageValuesResult))]
    [JsonSerializable(typeof(Modules.Eth.StorageValuesRequest))]
    [JsonSerializable(typeof(Modules.Eth.EthCapabilities))]
    [JsonSerializable(typeof(Modules.Eth.Filter))]

    // --- Overlay module ---
    [JsonSerializable(typeof(OverlayCreationCode))]

    // --- Parity module (additional) ---
    [JsonSerializable(typeof(Modules.Parity.PeerInfo[]), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_PeerInfoArray")]

    // --- TxPool module ---
    [JsonSerializable(typeof(TxPoolContent))]
    [JsonSerializable(typeof(TxPoolContentFrom))]
    [JsonSerializable(typeof(TxPoolStatus))]
    [JsonSerializable(typeof(TxPoolInspection))]

    // --- Simulate module (additional) ---
    [JsonSerializable(typeof(Valteren.Facade.Proxy.Models.Simulate.SimulatePayload<TransactionForRpc>))]
    [JsonSerializable(typeof(Valteren.Facade.Proxy.Models.Simulate.Error), TypeInfoPropertyName = "Valteren_Facade_Proxy_Models_Simulate_Error")]

    // --- Data (RPC data types) ---
    [JsonSerializable(typeof(AccountForRpc?))]
    [JsonSerializable(typeof(AccountAccessForRpc[]))]
    [JsonSerializable(typeof(AccountInfoForRpc?))]
    [JsonSerializable(typeof(AccessListResultForRpc?))]
    [JsonSerializable(typeof(RawReceiptsResult))]
    [JsonSerializable(typeof(FillTransactionResult))]
    [JsonSerializable(typeof(SignTransactionResult))]
    [JsonSerializable(typeof(TraceCallManyRequest))]

    // --- Blockchain ---
    [JsonSerializable(typeof(BlockParameter))]
    [JsonSerializable(typeof(PruningStatus))]
    [JsonSerializable(typeof(GethLikeTxTrace))]
    [JsonSerializable(typeof(GethTraceOptions))]

    // --- Consensus ---
    [JsonSerializable(typeof(Witness))]

    // --- Core (Address / Hash256 / Signature / HexBytes) ---
    [JsonSerializable(typeof(Address))]
    [JsonSerializable(typeof(Hash256))]
    [JsonSerializable(typeof(Signature))]
    [JsonSerializable(typeof(HexBytes))]
    [JsonSerializable(typeof(Address[]))]

    // --- Facade (filter logs) ---
    [JsonSerializable(typeof(FilterLog))]

    // --- Int256 (UInt256) ---
    [JsonSerializable(typeof(UInt256))]
    [JsonSerializable(typeof(UInt256?))]

    // --- Serialization.Json (storage) ---
    [JsonSerializable(typeof(StorageIndex))]
    [JsonSerializable(typeof(StorageKeys))]

    // --- State.Proofs ---
    [JsonSerializable(typeof(AccountProof))]

    // --- Synchronization.Reporting ---
    [JsonSerializable(typeof(SyncReportSummary))]

    // --- Evm (StateOverride: Dictionary<Address, AccountOverride>) ---
    [JsonSerializable(typeof(BlockOverride))]
    [JsonSerializable(typeof(System.Collections.Generic.Dictionary<Address, AccountOverride>))]
    [JsonSerializable(typeof(System.Collections.Generic.Dictionary<string, Modules.Admin.Models.EthProtocolInfo>), TypeInfoPropertyName = "System_Collections_Generic_Dictionary_System_String__Valteren_JsonRpc_Modules_Admin_Models_EthProtocolInfo_")]
    [JsonSerializable(typeof(System.Collections.Generic.Dictionary<string, Modules.Parity.EthProtocolInfo>), TypeInfoPropertyName = "System_Collections_Generic_Dictionary_System_String__Valteren_JsonRpc_Modules_Parity_EthProtocolInfo_")]

    // --- Primitives ---
    [JsonSerializable(typeof(bool))]
    [JsonSerializable(typeof(bool?))]
    [JsonSerializable(typeof(byte[]))]
    [JsonSerializable(typeof(double[]))]
    [JsonSerializable(typeof(int))]
    [JsonSerializable(typeof(long))]
    [JsonSerializable(typeof(long[]))]
    [JsonSerializable(typeof(object))]
    [JsonSerializable(typeof(string))]
    [JsonSerializable(typeof(string[]))]
    [JsonSerializable(typeof(ulong))]
    [JsonSerializable(typeof(ulong?))]

    // --- System.Text.Json.Nodes ---
    [JsonSerializable(typeof(System.Text.Json.Nodes.JsonNode))]

    // --- Core.Collections.ArrayPoolList<T> ---
    [JsonSerializable(typeof(Valteren.Core.Collections.ArrayPoolList<byte>))]
    [JsonSerializable(typeof(Valteren.Core.Collections.ArrayPoolList<object>))]

    // --- Generic interface / IEnumerable shapes ---
    [JsonSerializable(typeof(System.Collections.Generic.IDictionary<string, string>))]
    [JsonSerializable(typeof(System.Collections.Generic.IEnumerable<Valteren.Core.Address>))]
    [JsonSerializable(typeof(System.Collections.Generic.IEnumerable<string>))]
    [JsonSerializable(typeof(System.Collections.Generic.IEnumerable<long>))]
    [JsonSerializable(typeof(System.Collections.Generic.IEnumerable<object>))]
    [JsonSerializable(typeof(System.Collections.Generic.IEnumerable<Valteren.JsonRpc.Data.ReceiptForRpc>))]
    [JsonSerializable(typeof(System.Collections.Generic.IEnumerable<Valteren.Facade.Filters.FilterLog>))]
    [JsonSerializable(typeof(System.Collections.Generic.IEnumerable<Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromReplay>))]
    [JsonSerializable(typeof(System.Collections.Generic.IEnumerable<Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore>))]
    [JsonSerializable(typeof(System.Collections.Generic.IEnumerable<Valteren.JsonRpc.Modules.Eth.BadBlock>))]
    [JsonSerializable(typeof(System.Collections.Generic.IEnumerable<System.Collections.Generic.IEnumerable<Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace>>))]
    [JsonSerializable(typeof(System.Collections.Generic.IReadOnlyCollection<Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace>))]
    [JsonSerializable(typeof(System.Collections.Generic.IReadOnlyCollection<Valteren.Core.Crypto.Hash256>))]
    [JsonSerializable(typeof(System.Collections.Generic.IReadOnlyList<SimulateBlockResult<GethLikeTxTrace>>))]
    [JsonSerializable(typeof(System.Collections.Generic.IReadOnlyList<SimulateBlockResult<Valteren.Blockchain.Tracing.ParityStyle.ParityLikeTxTrace>>))]
    [JsonSerializable(typeof(System.Collections.Generic.IReadOnlyList<SimulateBlockResult<Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult>>))]
    internal partial class GeneratedRpcJsonContext : JsonSerializerContext
    {
    }
}
