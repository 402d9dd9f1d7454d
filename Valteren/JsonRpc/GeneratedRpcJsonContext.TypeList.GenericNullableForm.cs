/*
 * Declares which RPC request and result types get System.Text.Json source-generated serialization
 * metadata, with one shared set of options applied to all of them. Each JsonSerializable attribute
 * adds a root type, and the generator emits a JsonTypeInfo property for that type and for the
 * types reachable through its members. A type that is neither listed nor reachable has no metadata
 * in this context. Some types share a simple name across namespaces: PeerInfo in Admin and Parity,
 * EthProtocolInfo and its dictionaries, and Error in JsonRpc and Simulate. These are given an
 * explicit TypeInfoPropertyName so that their generated properties do not collide.
 */
using Valteren.Blockchain.Find;
using Valteren.Blockchain.FullPruning;
using Valteren.Blockchain.Tracing;
using Valteren.Blockchain.Tracing.GethStyle;
using Valteren.Blockchain.Tracing.ParityStyle;
using Valteren.Consensus.Stateless;
using Valteren.Core;
using Valteren.Core.Collections;
using Valteren.Core.Crypto;
using Valteren.Core.Extensions;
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
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Valteren.JsonRpc
{
    // Member names are written in camelCase and matched without regard to case when reading, so
    // both "blockHash" and "BlockHash" bind to BlockHash. Metadata mode generates only type
    // metadata and no fast-path writers, so serialization goes through the metadata-driven path,
    // which consults converters. WhenWritingNull omits null references and empty Nullable values
    // from output instead of writing JSON null; a caller that needs an explicit null must handle
    // it another way. IncludeFields makes public fields serializable as well as properties. The
    // Nullable<…> entries register the struct results AccountForRpc, AccessListResultForRpc and
    // AccountInfoForRpc in their nullable form.
    [JsonSourceGenerationOptions(
        PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase,
        PropertyNameCaseInsensitive = true,
        GenerationMode = JsonSourceGenerationMode.Metadata,
        DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
        IncludeFields = true)]
    [JsonSerializable(typeof(BlockParameter))]
    [JsonSerializable(typeof(Address))]
    [JsonSerializable(typeof(Address[]))]
    [JsonSerializable(typeof(ArrayPoolList<byte>))]
    [JsonSerializable(typeof(ArrayPoolList<object>))]
    [JsonSerializable(typeof(bool))]
    [JsonSerializable(typeof(bool?))]
    [JsonSerializable(typeof(BlockHeaderForRpc))]
    [JsonSerializable(typeof(Blockchain.FullPruning.PruningStatus))]
    [JsonSerializable(typeof(byte[]))]
    [JsonSerializable(typeof(double[]))]
    [JsonSerializable(typeof(EthCapabilities))]
    [JsonSerializable(typeof(FeeHistoryResults))]
    [JsonSerializable(typeof(FilterLog))]
    [JsonSerializable(typeof(Modules.Eth.Filter))]
    [JsonSerializable(typeof(GethLikeTxTrace))]
    [JsonSerializable(typeof(GethTraceOptions))]
    [JsonSerializable(typeof(Hash256))]
    [JsonSerializable(typeof(IDictionary<string, string>))]
    [JsonSerializable(typeof(IEnumerable<Address>))]
    [JsonSerializable(typeof(IEnumerable<object>))]
    [JsonSerializable(typeof(IEnumerable<FilterLog>))]
    [JsonSerializable(typeof(IEnumerable<string>))]
    [JsonSerializable(typeof(IEnumerable<long>))]
    [JsonSerializable(typeof(IEnumerable<IEnumerable<GethLikeTxTrace>>))]
    [JsonSerializable(typeof(IReadOnlyCollection<GethLikeTxTrace>))]
    [JsonSerializable(typeof(IReadOnlyCollection<Hash256>))]
    [JsonSerializable(typeof(int))]
    [JsonSerializable(typeof(JsonNode))]
    [JsonSerializable(typeof(long))]
    [JsonSerializable(typeof(long[]))]
    [JsonSerializable(typeof(ParityTxTraceFromReplay))]
    [JsonSerializable(typeof(ParityTxTraceFromStore))]
    [JsonSerializable(typeof(IEnumerable<ParityTxTraceFromReplay>))]
    [JsonSerializable(typeof(IEnumerable<ParityTxTraceFromStore>))]
    [JsonSerializable(typeof(TraceFilterForRpc))]
    [JsonSerializable(typeof(object))]
    [JsonSerializable(typeof(Modules.Admin.NodeInfo))]
    [JsonSerializable(typeof(Modules.Admin.PeerInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_PeerInfo")]
    [JsonSerializable(typeof(Modules.Admin.PeerInfo[]), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_PeerInfoArray")]
    [JsonSerializable(typeof(Modules.Parity.PeerInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_PeerInfo")]
    [JsonSerializable(typeof(Modules.Parity.PeerInfo[]), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_PeerInfoArray")]
    [JsonSerializable(typeof(ParityTransaction[]))]
    [JsonSerializable(typeof(string))]
    [JsonSerializable(typeof(string[]))]
    [JsonSerializable(typeof(ulong))]
    [JsonSerializable(typeof(ulong?))]
    [JsonSerializable(typeof(Witness))]
    [JsonSerializable(typeof(FillTransactionResult))]
    [JsonSerializable(typeof(SignTransactionResult))]
    [JsonSerializable(typeof(SignableTransactionForRpc))]
    [JsonSerializable(typeof(ChainLevelForRpc))]
    [JsonSerializable(typeof(StorageRangeResult))]
    [JsonSerializable(typeof(TransactionBundle[]))]
    [JsonSerializable(typeof(TraceCallManyRequest))]
    [JsonSerializable(typeof(SimulatePayload<TransactionForRpc>))]
    [JsonSerializable(typeof(ReceiptForRpc))]
    [JsonSerializable(typeof(ReceiptForRpc[]))]
    [JsonSerializable(typeof(IEnumerable<ReceiptForRpc>))]
    [JsonSerializable(typeof(RawReceiptsResult))]
    [JsonSerializable(typeof(BlockForRpc))]
    [JsonSerializable(typeof(SyncingResult))]
    [JsonSerializable(typeof(StorageValuesRequest))]
    [JsonSerializable(typeof(StorageValuesResult))]
    [JsonSerializable(typeof(SyncReportSummary))]
    [JsonSerializable(typeof(TxPoolContent))]
    [JsonSerializable(typeof(TxPoolContentFrom))]
    [JsonSerializable(typeof(TxPoolInspection))]
    [JsonSerializable(typeof(TxPoolStatus))]
    [JsonSerializable(typeof(OwnedByteMemory))]
    [JsonSerializable(typeof(SerializedJson))]
    [JsonSerializable(typeof(HexBytes))]
    [JsonSerializable(typeof(Signature))]
    [JsonSerializable(typeof(StorageKeys))]
    [JsonSerializable(typeof(StorageIndex))]
    [JsonSerializable(typeof(Dictionary<Address, AccountOverride>))]
    [JsonSerializable(typeof(BlockOverride))]
    [JsonSerializable(typeof(Error), TypeInfoPropertyName = "Valteren_JsonRpc_Error")]
    [JsonSerializable(typeof(Valteren.Facade.Proxy.Models.Simulate.Error), TypeInfoPropertyName = "Valteren_Facade_Proxy_Models_Simulate_Error")]
    [JsonSerializable(typeof(TransactionForRpc))]
    [JsonSerializable(typeof(TransactionForRpc[]))]
    [JsonSerializable(typeof(Dictionary<string, Valteren.JsonRpc.Modules.Parity.EthProtocolInfo>), TypeInfoPropertyName = "System_Collections_Generic_Dictionary_System_String__Valteren_JsonRpc_Modules_Parity_EthProtocolInfo_")]
    [JsonSerializable(typeof(Dictionary<string, Valteren.JsonRpc.Modules.Admin.Models.EthProtocolInfo>), TypeInfoPropertyName = "System_Collections_Generic_Dictionary_System_String__Valteren_JsonRpc_Modules_Admin_Models_EthProtocolInfo_")]
    [JsonSerializable(typeof(Valteren.JsonRpc.Modules.Parity.EthProtocolInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_EthProtocolInfo")]
    [JsonSerializable(typeof(Valteren.JsonRpc.Modules.Admin.Models.EthProtocolInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_Models_EthProtocolInfo")]
    [JsonSerializable(typeof(ParityNetPeers))]
    [JsonSerializable(typeof(TransactionForRpcWithProof))]
    [JsonSerializable(typeof(AccountProof))]
    [JsonSerializable(typeof(IEnumerable<Modules.Eth.BadBlock>))]
    [JsonSerializable(typeof(IReadOnlyList<SimulateBlockResult<ParityLikeTxTrace>>))]
    [JsonSerializable(typeof(IReadOnlyList<SimulateBlockResult<GethLikeTxTrace>>))]
    [JsonSerializable(typeof(IReadOnlyList<SimulateBlockResult<SimulateCallResult>>))]
    [JsonSerializable(typeof(ReceiptWithProof))]
    [JsonSerializable(typeof(CallResultWithProof))]
    [JsonSerializable(typeof(AccountAccessForRpc[]))]
    [JsonSerializable(typeof(Nullable<AccountForRpc>))]
    [JsonSerializable(typeof(Nullable<AccessListResultForRpc>))]
    [JsonSerializable(typeof(Nullable<AccountInfoForRpc>))]
    [JsonSerializable(typeof(AccountProofWithMeta))]
    [JsonSerializable(typeof(PeerEventResponse))]
    [JsonSerializable(typeof(LogIndexStatus))]
    [JsonSerializable(typeof(OverlayCreationCode))]
    [JsonSerializable(typeof(UInt256))]
    [JsonSerializable(typeof(UInt256?))]
    internal partial class GeneratedRpcJsonContext : JsonSerializerContext { }
}
