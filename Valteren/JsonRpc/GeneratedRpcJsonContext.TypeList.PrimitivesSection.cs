/*
 * Declares a System.Text.Json source-generation context. At compile time the generator reads the
 * JsonSerializable attributes on this class and emits JsonTypeInfo metadata for each listed type,
 * so the JSON-RPC layer can serialize request and response models without runtime reflection.
 * Callers reach that metadata through the context, for instance its generated Default instance or
 * GetTypeInfo. A type that is not listed has no metadata in this context, and GetTypeInfo returns
 * null for it. The options attribute sets one naming, casing and null rule for every listed type,
 * and new RPC model types become serializable here by adding another JsonSerializable line.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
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
using Valteren.JsonRpc.Modules.Proof;
using Valteren.JsonRpc.Modules.Subscribe;
using Valteren.JsonRpc.Modules.Trace;
using Valteren.JsonRpc.Modules.TxPool;
using Valteren.Serialization.Json;
using Valteren.State.Proofs;
using Valteren.Synchronization.Reporting;
using Valteren.Wallet;

namespace Valteren.JsonRpc
{
    // Metadata mode makes the generator emit type metadata only, with no fast-path writer code, so
    // serialization goes through the metadata-driven path. CamelCase turns a property such as
    // BlockNumber into blockNumber on output, and PropertyNameCaseInsensitive lets input match
    // blocknumber or BLOCKNUMBER as well. WhenWritingNull leaves null properties out of the output
    // instead of writing null, and IncludeFields adds public fields to the JSON contract.
    // TypeInfoPropertyName on some entries keeps the generated property names unique where two
    // types share a simple name. PeerInfo in both Admin and Parity is one case; without it, both
    // would become PeerInfo.
    [JsonSourceGenerationOptions(GenerationMode = JsonSourceGenerationMode.Metadata, PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase, PropertyNameCaseInsensitive = true, DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull, IncludeFields = true)]
    // Generate types used by JsonRpc serialization
    [JsonSerializable(typeof(SyncingResult))]
    [JsonSerializable(typeof(BlockForRpc))]
    [JsonSerializable(typeof(BlockHeaderForRpc))]
    [JsonSerializable(typeof(SignableTransactionForRpc))]
    [JsonSerializable(typeof(TransactionForRpc))]
    [JsonSerializable(typeof(TransactionForRpc[]))]
    [JsonSerializable(typeof(SimulatePayload<TransactionForRpc>))]
    [JsonSerializable(typeof(AccountForRpc?))]
    [JsonSerializable(typeof(BlockOverride))]
    [JsonSerializable(typeof(ReceiptForRpc))]
    [JsonSerializable(typeof(ReceiptForRpc[]))]
    [JsonSerializable(typeof(RawReceiptsResult))]
    [JsonSerializable(typeof(IEnumerable<ReceiptForRpc>))]
    [JsonSerializable(typeof(IEnumerable<Address>))]
    [JsonSerializable(typeof(IEnumerable<long>))]
    [JsonSerializable(typeof(IEnumerable<object>))]
    [JsonSerializable(typeof(IEnumerable<string>))]
    [JsonSerializable(typeof(FilterLog))]
    [JsonSerializable(typeof(IEnumerable<FilterLog>))]
    [JsonSerializable(typeof(IEnumerable<IEnumerable<GethLikeTxTrace>>))]
    [JsonSerializable(typeof(IEnumerable<ParityTxTraceFromReplay>))]
    [JsonSerializable(typeof(IEnumerable<ParityTxTraceFromStore>))]
    [JsonSerializable(typeof(IEnumerable<BadBlock>))]
    [JsonSerializable(typeof(FeeHistoryResults))]
    [JsonSerializable(typeof(AccountAccessForRpc[]))]
    [JsonSerializable(typeof(TraceCallManyRequest))]
    [JsonSerializable(typeof(IReadOnlyList<SimulateBlockResult<GethLikeTxTrace>>))]
    [JsonSerializable(typeof(IReadOnlyList<SimulateBlockResult<ParityLikeTxTrace>>))]
    [JsonSerializable(typeof(IReadOnlyList<SimulateBlockResult<SimulateCallResult>>))]
    [JsonSerializable(typeof(Valteren.Facade.Proxy.Models.Simulate.Error), TypeInfoPropertyName = "Valteren_Facade_Proxy_Models_Simulate_Error")]
    [JsonSerializable(typeof(StorageRangeResult))]
    [JsonSerializable(typeof(AccessListResultForRpc?))]
    [JsonSerializable(typeof(FillTransactionResult))]
    [JsonSerializable(typeof(SignTransactionResult))]
    [JsonSerializable(typeof(AccountInfoForRpc?))]
    [JsonSerializable(typeof(Valteren.JsonRpc.Modules.Eth.Filter))]
    [JsonSerializable(typeof(StorageKeys))]
    [JsonSerializable(typeof(StorageIndex))]
    [JsonSerializable(typeof(StorageValuesResult))]
    [JsonSerializable(typeof(StorageValuesRequest))]
    [JsonSerializable(typeof(GethLikeTxTrace))]
    [JsonSerializable(typeof(GethTraceOptions))]
    [JsonSerializable(typeof(IReadOnlyCollection<GethLikeTxTrace>))]
    [JsonSerializable(typeof(IReadOnlyCollection<Hash256>))]
    [JsonSerializable(typeof(TransactionBundle[]))]
    [JsonSerializable(typeof(ChainLevelForRpc))]
    [JsonSerializable(typeof(AccountProofWithMeta))]
    [JsonSerializable(typeof(AccountProof))]
    [JsonSerializable(typeof(CallResultWithProof))]
    [JsonSerializable(typeof(ReceiptWithProof))]
    [JsonSerializable(typeof(TransactionForRpcWithProof))]
    [JsonSerializable(typeof(NodeInfo))]
    [JsonSerializable(typeof(Dictionary<string, EthProtocolInfo>), TypeInfoPropertyName = "System_Collections_Generic_Dictionary_System_String__Valteren_JsonRpc_Modules_Admin_Models_EthProtocolInfo_")]
    [JsonSerializable(typeof(EthProtocolInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_Models_EthProtocolInfo")]
    [JsonSerializable(typeof(IDictionary<string, string>))]
    [JsonSerializable(typeof(PeerInfo[]), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_PeerInfoArray")]
    [JsonSerializable(typeof(PeerInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_PeerInfo")]
    [JsonSerializable(typeof(Modules.Parity.PeerInfo[]), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_PeerInfoArray")]
    [JsonSerializable(typeof(Modules.Parity.PeerInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_PeerInfo")]
    [JsonSerializable(typeof(Modules.Parity.ParityNetPeers))]
    [JsonSerializable(typeof(Modules.Parity.ParityTransaction[]))]
    [JsonSerializable(typeof(Dictionary<string, Modules.Parity.EthProtocolInfo>), TypeInfoPropertyName = "System_Collections_Generic_Dictionary_System_String__Valteren_JsonRpc_Modules_Parity_EthProtocolInfo_")]
    [JsonSerializable(typeof(Modules.Parity.EthProtocolInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_EthProtocolInfo")]
    [JsonSerializable(typeof(PruningStatus))]
    [JsonSerializable(typeof(OverlayCreationCode))]
    [JsonSerializable(typeof(SyncReportSummary))]
    [JsonSerializable(typeof(ParityTxTraceFromReplay))]
    [JsonSerializable(typeof(ParityTxTraceFromStore))]
    [JsonSerializable(typeof(TraceFilterForRpc))]
    [JsonSerializable(typeof(TxPoolContent))]
    [JsonSerializable(typeof(TxPoolContentFrom))]
    [JsonSerializable(typeof(TxPoolInspection))]
    [JsonSerializable(typeof(TxPoolStatus))]
    [JsonSerializable(typeof(LogIndexStatus))]
    [JsonSerializable(typeof(PeerEventResponse))]
    // Commonly used primitive types
    [JsonSerializable(typeof(Dictionary<Address, AccountOverride>))]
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
    [JsonSerializable(typeof(Address[]))]
    [JsonSerializable(typeof(HexBytes))]
    [JsonSerializable(typeof(Address))]
    [JsonSerializable(typeof(Hash256))]
    [JsonSerializable(typeof(UInt256))]
    [JsonSerializable(typeof(UInt256?))]
    [JsonSerializable(typeof(JsonNode))]
    [JsonSerializable(typeof(BlockParameter))]
    [JsonSerializable(typeof(Signature))]
    // Actual object types
    [JsonSerializable(typeof(SerializedJson))]
    [JsonSerializable(typeof(Error), TypeInfoPropertyName = "Valteren_JsonRpc_Error")]
    [JsonSerializable(typeof(ArrayPoolList<object>))]
    [JsonSerializable(typeof(ArrayPoolList<byte>))]
    [JsonSerializable(typeof(OwnedByteMemory))]
    [JsonSerializable(typeof(Witness))]
    [JsonSerializable(typeof(EthCapabilities))]
    internal partial class GeneratedRpcJsonContext : JsonSerializerContext
    {
    }
}
