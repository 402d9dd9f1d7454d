/*
 * Registers the root types that the JSON-RPC layer reads and writes with the System.Text.Json
 * source generator, which fills this empty context at build time with a JsonTypeInfo property for
 * each listed type. Types reachable through the members of listed types are generated along with
 * them, and callers resolve metadata through this context as an IJsonTypeInfoResolver instead of
 * through reflection. Nullable value types, arrays, collection interfaces and closed generic types
 * each get their own metadata, so every such shape is listed separately. Admin and Parity both
 * have a PeerInfo and an EthProtocolInfo type, and there are two Error types, so these entries set
 * TypeInfoPropertyName to keep the generated property names distinct, including the array and
 * dictionary forms.
 */
using Valteren.Serialization.Json;
using Valteren.Core.Collections;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Valteren.Blockchain.Find;
using Valteren.Blockchain.FullPruning;
using Valteren.Blockchain.Tracing.GethStyle;
using Valteren.Consensus.Stateless;
using Valteren.Core;
using Valteren.Core.Crypto;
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
using Valteren.State.Proofs;
using Valteren.Synchronization.Reporting;
using System.Collections.Generic;
using System.Net.Http;
using System.Text.Json.Nodes;
using System.Collections.Immutable;

namespace Valteren.JsonRpc
{
    // Metadata mode generates only type metadata and not fast-path writer code, so serialization
    // runs through the serializer's normal converter pipeline. IncludeFields makes public fields
    // serialize as well as properties. The camel-case policy writes a member named BlockHash as
    // "blockHash". Case-insensitive matching lets an incoming "BLOCKHASH" or "blockhash" bind to
    // that same member when reading. WhenWritingNull leaves a null member out of the output
    // entirely instead of writing it as "blockHash": null. It has no effect on reading.
    [JsonSourceGenerationOptions(GenerationMode = JsonSourceGenerationMode.Metadata, IncludeFields = true, PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase, PropertyNameCaseInsensitive = true, DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
    [JsonSerializable(typeof(global::System.Text.Json.Nodes.JsonNode))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Admin.Models.EthProtocolInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_Models_EthProtocolInfo")]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Parity.EthProtocolInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_EthProtocolInfo")]
    [JsonSerializable(typeof(global::System.Collections.Generic.Dictionary<string, global::Valteren.JsonRpc.Modules.Admin.Models.EthProtocolInfo>), TypeInfoPropertyName = "System_Collections_Generic_Dictionary_System_String__Valteren_JsonRpc_Modules_Admin_Models_EthProtocolInfo_")]
    [JsonSerializable(typeof(global::System.Collections.Generic.Dictionary<string, global::Valteren.JsonRpc.Modules.Parity.EthProtocolInfo>), TypeInfoPropertyName = "System_Collections_Generic_Dictionary_System_String__Valteren_JsonRpc_Modules_Parity_EthProtocolInfo_")]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Admin.NodeInfo))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Admin.PeerInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_PeerInfo")]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Parity.PeerInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_PeerInfo")]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Admin.PeerInfo[]), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_PeerInfoArray")]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Parity.PeerInfo[]), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_PeerInfoArray")]
    [JsonSerializable(typeof(global::Valteren.Synchronization.Reporting.SyncReportSummary))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.DebugModule.ChainLevelForRpc))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.DebugModule.TransactionBundle[]))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.DebugModule.StorageRangeResult))]
    [JsonSerializable(typeof(global::Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace))]
    [JsonSerializable(typeof(global::System.Collections.Generic.IReadOnlyCollection<global::Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace>))]
    [JsonSerializable(typeof(global::Valteren.Serialization.Json.StorageIndex))]
    [JsonSerializable(typeof(global::Valteren.Serialization.Json.StorageKeys))]
    [JsonSerializable(typeof(global::System.Collections.Generic.IReadOnlyCollection<global::Valteren.Core.Crypto.Hash256>))]
    [JsonSerializable(typeof(global::Valteren.Blockchain.Tracing.GethStyle.GethTraceOptions))]
    [JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.JsonRpc.Data.ReceiptForRpc>))]
    [JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.IEnumerable<global::Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace>>))]
    [JsonSerializable(typeof(global::Valteren.Int256.UInt256?))]
    [JsonSerializable(typeof(global::Valteren.Int256.UInt256))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromReplay))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore))]
    [JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromReplay>))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Trace.TraceFilterForRpc))]
    [JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore>))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Data.AccessListResultForRpc?))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Data.AccountForRpc?))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Data.AccountAccessForRpc[]))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.TxPool.TxPoolContent))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.TxPool.TxPoolContentFrom))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.TxPool.TxPoolStatus))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.TxPool.TxPoolInspection))]
    [JsonSerializable(typeof(global::Valteren.Evm.BlockOverride))]
    [JsonSerializable(typeof(global::System.Collections.Generic.Dictionary<global::Valteren.Core.Address, global::Valteren.Evm.AccountOverride>))]
    [JsonSerializable(typeof(global::System.Collections.Generic.IReadOnlyList<global::Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<global::Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace>>))]
    [JsonSerializable(typeof(global::System.Collections.Generic.IReadOnlyList<global::Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<global::Valteren.Blockchain.Tracing.ParityStyle.ParityLikeTxTrace>>))]
    [JsonSerializable(typeof(global::System.Collections.Generic.IReadOnlyList<global::Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<global::Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult>>))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Eth.Filter))]
    [JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<object>))]
    [JsonSerializable(typeof(global::Valteren.Core.Collections.ArrayPoolList<object>))]
    [JsonSerializable(typeof(global::Valteren.Facade.Eth.BlockForRpc))]
    [JsonSerializable(typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc))]
    [JsonSerializable(typeof(global::Valteren.Facade.Eth.SyncingResult))]
    [JsonSerializable(typeof(global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc))]
    [JsonSerializable(typeof(global::Valteren.Core.Collections.ArrayPoolList<byte>))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Overlay.OverlayCreationCode))]
    [JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.Facade.Filters.FilterLog>))]
    [JsonSerializable(typeof(global::Valteren.Facade.Filters.FilterLog))]
    [JsonSerializable(typeof(global::Valteren.Consensus.Stateless.Witness))]
    [JsonSerializable(typeof(long[]))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.LogIndex.LogIndexStatus))]
    [JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<string>))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Data.RawReceiptsResult))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Data.ReceiptForRpc))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Data.ReceiptForRpc[]))]
    [JsonSerializable(typeof(global::Valteren.Core.Address[]))]
    [JsonSerializable(typeof(global::Valteren.Core.Crypto.Signature))]
    [JsonSerializable(typeof(global::Valteren.Core.Crypto.Hash256))]
    [JsonSerializable(typeof(global::Valteren.Blockchain.FullPruning.PruningStatus))]
    [JsonSerializable(typeof(global::Valteren.Core.Address))]
    [JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.Core.Address>))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Eth.EthCapabilities))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Eth.FeeHistoryResults))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Subscribe.PeerEventResponse))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Data.AccountInfoForRpc?))]
    [JsonSerializable(typeof(global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc[]))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Proof.AccountProofWithMeta))]
    [JsonSerializable(typeof(global::Valteren.State.Proofs.AccountProof))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Eth.StorageValuesRequest))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Eth.StorageValuesResult))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Proof.CallResultWithProof))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Proof.ReceiptWithProof))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Proof.TransactionForRpcWithProof))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Parity.ParityTransaction[]))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Parity.ParityNetPeers))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Data.TraceCallManyRequest))]
    [JsonSerializable(typeof(global::Valteren.Facade.Eth.RpcTransaction.SignableTransactionForRpc))]
    [JsonSerializable(typeof(global::Valteren.Facade.Proxy.Models.Simulate.SimulatePayload<global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc>))]
    [JsonSerializable(typeof(global::Valteren.Facade.Proxy.Models.Simulate.Error), TypeInfoPropertyName = "Valteren_Facade_Proxy_Models_Simulate_Error")]
    [JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.JsonRpc.Modules.Eth.BadBlock>))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Data.FillTransactionResult))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Data.SignTransactionResult))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Error), TypeInfoPropertyName = "Valteren_JsonRpc_Error")]
    [JsonSerializable(typeof(string[]))]
    [JsonSerializable(typeof(byte[]))]
    [JsonSerializable(typeof(bool))]
    [JsonSerializable(typeof(bool?))]
    [JsonSerializable(typeof(int))]
    [JsonSerializable(typeof(long))]
    [JsonSerializable(typeof(object))]
    [JsonSerializable(typeof(string))]
    [JsonSerializable(typeof(ulong))]
    [JsonSerializable(typeof(ulong?))]
    [JsonSerializable(typeof(global::System.Collections.Generic.IDictionary<string, string>))]
    [JsonSerializable(typeof(double[]))]
    [JsonSerializable(typeof(SerializedJson))]
    [JsonSerializable(typeof(OwnedByteMemory))]
    [JsonSerializable(typeof(global::Valteren.Blockchain.Find.BlockParameter))]
    [JsonSerializable(typeof(global::Valteren.Core.HexBytes))]
    [JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<long>))]
    internal partial class GeneratedRpcJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
    }
}
