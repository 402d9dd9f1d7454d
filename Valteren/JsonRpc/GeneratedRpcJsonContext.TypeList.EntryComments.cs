/*
 * Declares a System.Text.Json source-generated serializer context for the JSON-RPC layer, listing
 * the root types that RPC requests and responses are read from or written as. At build time the
 * source generator fills in the body of the partial class. It produces JsonTypeInfo metadata for
 * each listed type and for the types reachable through their members, so these types need no
 * runtime reflection. The using directives let the attribute list name model types by simple name,
 * drawn from the blockchain, consensus, EVM, facade, state, synchronization and RPC module
 * namespaces. The options on the attribute apply to all of the generated metadata.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Valteren.Blockchain.Find;
using Valteren.Blockchain.FullPruning;
using Valteren.Blockchain.Tracing;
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

// Metadata mode generates type information only, not fast-path writer code, so converters still
// run through the serializer at run time. CamelCase naming writes a property such as BlockHash as
// blockHash, and case-insensitive matching also binds incoming names like BLOCKHASH.
// WhenWritingNull leaves null-valued members out of the output rather than writing null.
// IncludeFields serializes public fields as well as properties. The two PeerInfo types, the two
// EthProtocolInfo types, the dictionaries keyed to them, and the two Error types each carry an
// explicit TypeInfoPropertyName. The generator names each metadata property after the type's
// simple name, so these identical names would otherwise clash in one context.
[JsonSourceGenerationOptions(
    GenerationMode = JsonSourceGenerationMode.Metadata,
    PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase,
    PropertyNameCaseInsensitive = true,
    DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
    IncludeFields = true)]
[JsonSerializable(typeof(System.Text.Json.Nodes.JsonNode))]
[JsonSerializable(typeof(Address))]
[JsonSerializable(typeof(Address[]))]
[JsonSerializable(typeof(BlockParameter))]
[JsonSerializable(typeof(Witness))]
[JsonSerializable(typeof(PruningStatus))]
[JsonSerializable(typeof(GethLikeTxTrace))]
[JsonSerializable(typeof(GethTraceOptions))]
[JsonSerializable(typeof(bool))]
[JsonSerializable(typeof(byte[]))]
[JsonSerializable(typeof(OwnedByteMemory))] // Register concreted ownedbytememory to make the serialization work with knows size if its not returned via IOwnedReadOnlyList
[JsonSerializable(typeof(ArrayPoolList<byte>))]
[JsonSerializable(typeof(ArrayPoolList<object>))]
[JsonSerializable(typeof(Hash256))]
[JsonSerializable(typeof(string))]
[JsonSerializable(typeof(double[]))]
[JsonSerializable(typeof(string[]))]
[JsonSerializable(typeof(int))]
[JsonSerializable(typeof(long))]
[JsonSerializable(typeof(UInt64))]
[JsonSerializable(typeof(UInt256))]
[JsonSerializable(typeof(UInt256?))]
[JsonSerializable(typeof(object))]
[JsonSerializable(typeof(HexBytes))]
[JsonSerializable(typeof(TransactionBundle[]))]
[JsonSerializable(typeof(ChainLevelForRpc))]
[JsonSerializable(typeof(StorageRangeResult))]
[JsonSerializable(typeof(BlockOverride))]
[JsonSerializable(typeof(AccessListResultForRpc?))]
[JsonSerializable(typeof(Dictionary<Address, AccountOverride>))]
[JsonSerializable(typeof(TransactionForRpc[]))]
[JsonSerializable(typeof(BlockForRpc))]
[JsonSerializable(typeof(SerializedJson))]
[JsonSerializable(typeof(AccountForRpc?))]
[JsonSerializable(typeof(AccountInfoForRpc?))]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Admin.PeerInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_PeerInfo")]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Admin.PeerInfo[]), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_PeerInfoArray")]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Parity.PeerInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_PeerInfo")]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Parity.PeerInfo[]), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_PeerInfoArray")]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Admin.Models.EthProtocolInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_Models_EthProtocolInfo")]
[JsonSerializable(typeof(Valteren.JsonRpc.Modules.Parity.EthProtocolInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_EthProtocolInfo")]
[JsonSerializable(typeof(SyncingResult))]
[JsonSerializable(typeof(Dictionary<string, Valteren.JsonRpc.Modules.Admin.Models.EthProtocolInfo>), TypeInfoPropertyName = "System_Collections_Generic_Dictionary_System_String__Valteren_JsonRpc_Modules_Admin_Models_EthProtocolInfo_")]
[JsonSerializable(typeof(Dictionary<string, Valteren.JsonRpc.Modules.Parity.EthProtocolInfo>), TypeInfoPropertyName = "System_Collections_Generic_Dictionary_System_String__Valteren_JsonRpc_Modules_Parity_EthProtocolInfo_")]
[JsonSerializable(typeof(TransactionForRpc))]
[JsonSerializable(typeof(NodeInfo))]
[JsonSerializable(typeof(ParityTxTraceFromStore))]
[JsonSerializable(typeof(ParityTxTraceFromReplay))]
[JsonSerializable(typeof(TraceFilterForRpc))]
[JsonSerializable(typeof(BlockHeaderForRpc))]
[JsonSerializable(typeof(Valteren.Serialization.Json.StorageKeys))]
[JsonSerializable(typeof(Valteren.Serialization.Json.StorageIndex))]
[JsonSerializable(typeof(SignableTransactionForRpc))]
[JsonSerializable(typeof(TxPoolInspection))]
[JsonSerializable(typeof(TxPoolContentFrom))]
[JsonSerializable(typeof(TxPoolContent))]
[JsonSerializable(typeof(TxPoolStatus))]
[JsonSerializable(typeof(Signature))]
[JsonSerializable(typeof(IDictionary<string, string>))]
[JsonSerializable(typeof(RawReceiptsResult))]
[JsonSerializable(typeof(ReceiptForRpc))]
[JsonSerializable(typeof(ReceiptForRpc[]))]
[JsonSerializable(typeof(FillTransactionResult))]
[JsonSerializable(typeof(SignTransactionResult))]
[JsonSerializable(typeof(TraceCallManyRequest))]
[JsonSerializable(typeof(FilterLog))]
[JsonSerializable(typeof(AccountAccessForRpc[]))]
[JsonSerializable(typeof(Filter))]
[JsonSerializable(typeof(AccountProofWithMeta))]
[JsonSerializable(typeof(AccountProof))]
[JsonSerializable(typeof(StorageValuesRequest))]
[JsonSerializable(typeof(StorageValuesResult))]
[JsonSerializable(typeof(CallResultWithProof))]
[JsonSerializable(typeof(ReceiptWithProof))]
[JsonSerializable(typeof(TransactionForRpcWithProof))]
[JsonSerializable(typeof(EthCapabilities))]
[JsonSerializable(typeof(FeeHistoryResults))]
[JsonSerializable(typeof(IEnumerable<IEnumerable<GethLikeTxTrace>>))]
[JsonSerializable(typeof(IReadOnlyCollection<GethLikeTxTrace>))]
[JsonSerializable(typeof(ParityNetPeers))]
[JsonSerializable(typeof(SyncReportSummary))]
[JsonSerializable(typeof(IEnumerable<ParityTxTraceFromReplay>))]
[JsonSerializable(typeof(ParityTransaction[]))]
[JsonSerializable(typeof(IEnumerable<ParityTxTraceFromStore>))]
[JsonSerializable(typeof(SimulatePayload<TransactionForRpc>))]
[JsonSerializable(typeof(IReadOnlyList<SimulateBlockResult<SimulateCallResult>>))]
[JsonSerializable(typeof(IReadOnlyList<SimulateBlockResult<ParityLikeTxTrace>>))]
[JsonSerializable(typeof(IReadOnlyList<SimulateBlockResult<GethLikeTxTrace>>))]
[JsonSerializable(typeof(Valteren.Facade.Proxy.Models.Simulate.Error), TypeInfoPropertyName = "Valteren_Facade_Proxy_Models_Simulate_Error")]
[JsonSerializable(typeof(Error), TypeInfoPropertyName = "Valteren_JsonRpc_Error")]
[JsonSerializable(typeof(PeerEventResponse))]
[JsonSerializable(typeof(IEnumerable<FilterLog>))]
[JsonSerializable(typeof(IEnumerable<BadBlock>))]
[JsonSerializable(typeof(IEnumerable<long>))]
[JsonSerializable(typeof(IEnumerable<Address>))]
[JsonSerializable(typeof(IReadOnlyCollection<Hash256>))]
[JsonSerializable(typeof(IEnumerable<string>))]
[JsonSerializable(typeof(IEnumerable<ReceiptForRpc>))]
[JsonSerializable(typeof(ulong?))]
[JsonSerializable(typeof(long[]))] // Needed for parsing trace_filter and eth_getLogs parameters
[JsonSerializable(typeof(bool?))]
[JsonSerializable(typeof(IEnumerable<object>))]
[JsonSerializable(typeof(LogIndexStatus))]
[JsonSerializable(typeof(OverlayCreationCode))]
internal partial class GeneratedRpcJsonContext : JsonSerializerContext;
