/*
 * Supplies System.Text.Json with the member-by-member contract for Valteren.Core.Transaction
 * inside the GeneratedRpcJsonContext serializer context, whose attributes set shared naming,
 * null-skipping and field rules and list its root RPC types. TransactionPropInit builds 53
 * JsonPropertyInfo objects. For each member it fills a JsonPropertyInfoValues<T> with a static
 * getter, a setter or none, an ignore rule and a lazy reflection lookup, then passes it with the
 * caller's options to JsonMetadataServices.CreatePropertyInfo. In Metadata mode, writing or
 * reading a Transaction through the context runs these delegates, and members are written in array
 * order. The method holds no state; the options passed in decide converters and naming.
 */
using System;
using System.Buffers;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Text.Json;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Converters;
using System.Text.Json.Serialization.Metadata;

#nullable disable

namespace Valteren.JsonRpc;

// The attributes set up the whole context. Metadata mode leaves out fast-path writers, so
// serializing through this context walks JsonPropertyInfo lists such as the one built below.
// CamelCase turns GasLimit into gasLimit, and PropertyNameCaseInsensitive lets a read accept
// GASLIMIT too. WhenWritingNull drops members whose value is null, and IncludeFields admits public
// fields. Each JsonSerializable entry adds a root type. TypeInfoPropertyName is given wherever two
// listed types share a simple name, such as the two Error, EthProtocolInfo and PeerInfo types, so
// their accessors on the context stay distinct.
[global::System.CodeDom.Compiler.GeneratedCode("System.Text.Json.SourceGeneration", "11.0.15.3018")]
[global::System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(GenerationMode = JsonSourceGenerationMode.Metadata, PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase, PropertyNameCaseInsensitive = true, DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull, IncludeFields = true)]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Blockchain.Find.BlockParameter))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Blockchain.FullPruning.PruningStatus))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Blockchain.Tracing.GethStyle.GethTraceOptions))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Consensus.Stateless.Witness))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Core.Address))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Core.Address[]))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Core.Collections.ArrayPoolList<byte>))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Core.Collections.ArrayPoolList<object>))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Core.Crypto.Hash256))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Core.Crypto.Signature))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Core.HexBytes))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Evm.BlockOverride))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Facade.Eth.BlockForRpc))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Facade.Eth.RpcTransaction.SignableTransactionForRpc))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc[]))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Facade.Eth.SyncingResult))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Facade.Filters.FilterLog))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Facade.Proxy.Models.Simulate.Error), TypeInfoPropertyName = "Valteren_Facade_Proxy_Models_Simulate_Error")]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Facade.Proxy.Models.Simulate.SimulatePayload<global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc>))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Int256.UInt256))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Int256.UInt256?))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Data.AccessListResultForRpc?))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Data.AccountAccessForRpc[]))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Data.AccountForRpc?))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Data.AccountInfoForRpc?))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Data.FillTransactionResult))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Data.RawReceiptsResult))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Data.ReceiptForRpc))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Data.ReceiptForRpc[]))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Data.SignTransactionResult))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Data.TraceCallManyRequest))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Error), TypeInfoPropertyName = "Valteren_JsonRpc_Error")]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Admin.Models.EthProtocolInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_Models_EthProtocolInfo")]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Admin.NodeInfo))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Admin.PeerInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_PeerInfo")]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Admin.PeerInfo[]), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_PeerInfoArray")]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.DebugModule.ChainLevelForRpc))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.DebugModule.StorageRangeResult))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.DebugModule.TransactionBundle[]))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Eth.EthCapabilities))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Eth.FeeHistoryResults))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Eth.Filter))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Eth.StorageValuesRequest))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Eth.StorageValuesResult))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.LogIndex.LogIndexStatus))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Overlay.OverlayCreationCode))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Parity.EthProtocolInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_EthProtocolInfo")]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Parity.ParityNetPeers))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Parity.ParityTransaction[]))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Parity.PeerInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_PeerInfo")]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Parity.PeerInfo[]), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_PeerInfoArray")]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Proof.AccountProofWithMeta))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Proof.CallResultWithProof))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Proof.ReceiptWithProof))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Proof.TransactionForRpcWithProof))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Subscribe.PeerEventResponse))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromReplay))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.Trace.TraceFilterForRpc))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.TxPool.TxPoolContent))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.TxPool.TxPoolContentFrom))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.TxPool.TxPoolInspection))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.Modules.TxPool.TxPoolStatus))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.OwnedByteMemory))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.JsonRpc.SerializedJson))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Serialization.Json.StorageIndex))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Serialization.Json.StorageKeys))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.State.Proofs.AccountProof))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Valteren.Synchronization.Reporting.SyncReportSummary))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(bool))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(bool?))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(byte[]))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.Dictionary<global::Valteren.Core.Address, global::Valteren.Evm.AccountOverride>))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.Dictionary<string, global::Valteren.JsonRpc.Modules.Admin.Models.EthProtocolInfo>), TypeInfoPropertyName = "System_Collections_Generic_Dictionary_System_String__Valteren_JsonRpc_Modules_Admin_Models_EthProtocolInfo_")]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.Dictionary<string, global::Valteren.JsonRpc.Modules.Parity.EthProtocolInfo>), TypeInfoPropertyName = "System_Collections_Generic_Dictionary_System_String__Valteren_JsonRpc_Modules_Parity_EthProtocolInfo_")]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IDictionary<string, string>))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.Core.Address>))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.Facade.Filters.FilterLog>))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.JsonRpc.Data.ReceiptForRpc>))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.JsonRpc.Modules.Eth.BadBlock>))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromReplay>))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore>))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.IEnumerable<global::Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace>>))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IEnumerable<long>))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IEnumerable<object>))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IEnumerable<string>))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IReadOnlyCollection<global::Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace>))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IReadOnlyCollection<global::Valteren.Core.Crypto.Hash256>))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IReadOnlyList<global::Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<global::Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace>>))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IReadOnlyList<global::Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<global::Valteren.Blockchain.Tracing.ParityStyle.ParityLikeTxTrace>>))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Collections.Generic.IReadOnlyList<global::Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<global::Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult>>))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(double[]))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(int))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(long))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(long[]))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(object))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(string))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(string[]))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::System.Text.Json.Nodes.JsonNode))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(ulong))]
[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(ulong?))]
internal partial class GeneratedRpcJsonContext : JsonSerializerContext
{
    // Returns the member list for Transaction, built against the options passed in. It keeps no
    // state, so each call produces fresh JsonPropertyInfo objects for those options. Slot order is
    // the order members are written, since no entry sets an explicit order: chainId comes first
    // when present, and members skipped as null simply leave gaps in that sequence. Reads do not
    // depend on order, because incoming names are matched to entries by their camel-case or
    // case-insensitive names.
    private static JsonPropertyInfo[] TransactionPropInit(JsonSerializerOptions options)
    {
        // The length must equal the number of slots filled below, 0 through 52. Adding a member
        // without growing the array throws IndexOutOfRangeException at its assignment. Growing it
        // without filling the new slot leaves a null element in the returned list.
        var properties = new JsonPropertyInfo[53];
        // ChainId is a Nullable<ulong>, the only member typed that way apart from
        // PersistedExpiryDeadline at index 45. Under the WhenWritingNull default, a transaction
        // whose ChainId has no value leaves chainId out of the output entirely rather than writing
        // null. A value such as 1 is written under the camel-case name chainId.
        var info0 = new JsonPropertyInfoValues<global::System.Nullable<ulong>>
        {
            // IgnoreCondition = null further down does not force the member to be written. It
            // means no per-member rule was given, so the options-wide DefaultIgnoreCondition
            // applies, and that is where the null-skipping comes from. The same holds for every
            // entry here except the four marked Always.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.Transaction),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.Transaction)obj).ChainId,
            Setter = static (obj, value) => ((global::Valteren.Core.Transaction)obj).ChainId = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "ChainId",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("ChainId", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::System.Nullable<ulong>), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Converter is null, so CreatePropertyInfo leaves the converter choice to the options
        // passed into this method, which supply the one registered for ulong? or the built-in one.
        // The resulting JsonPropertyInfo is tied to those options.
        properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
        // Type is a TxType. Nothing in this block fixes whether it is written as a number or a
        // string; that follows from the converter the options or the TxType type itself supply, so
        // changing the wire form means changing that converter rather than this entry.
        var info1 = new JsonPropertyInfoValues<global::Valteren.Core.TxType>
        {
            // Having a setter lets a read restore Type. A JSON document without a type member
            // leaves the value the Transaction instance already held, since absent members are
            // never assigned.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.Transaction),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.Transaction)obj).Type,
            Setter = static (obj, value) => ((global::Valteren.Core.Transaction)obj).Type = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Type",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("Type", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::Valteren.Core.TxType), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Slot 1 places type right after chainId in written output, or first whenever chainId is
        // null and skipped.
        properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
        // IsAnchorTx is a bool and so can never be null. The null-skipping default never drops it:
        // every written transaction carries isAnchorTx as true or false, and a read assigns it
        // only when the member is present.
        var info2 = new JsonPropertyInfoValues<bool>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.Transaction),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.Transaction)obj).IsAnchorTx,
            Setter = static (obj, value) => ((global::Valteren.Core.Transaction)obj).IsAnchorTx = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "IsAnchorTx",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("IsAnchorTx", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
        };
        // PropertyNameCaseInsensitive means a read matches isAnchorTx, IsAnchorTx or ISANCHORTX to
        // this entry alike, while writes use the camel-case spelling.
        properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);
        // SourceHash is typed Hash256, which is itself listed as a root type of the context. Its
        // JSON shape therefore comes from the metadata or converter held for Hash256, not from
        // anything in this block.
        var info3 = new JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
        {
            // When Hash256 is a reference type and SourceHash is null, the null-skipping default
            // removes sourceHash from the output, so readers of that JSON see the member missing
            // rather than null.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.Transaction),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.Transaction)obj).SourceHash,
            Setter = static (obj, value) => ((global::Valteren.Core.Transaction)obj).SourceHash = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "SourceHash",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("SourceHash", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::Valteren.Core.Crypto.Hash256), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Each CreatePropertyInfo call resolves the JSON name from options.PropertyNamingPolicy,
        // here sourceHash, because JsonPropertyName is null in every entry of this method.
        properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);
        // Mint is a non-nullable UInt256. UInt256 is a struct, since the same type also appears as
        // UInt256? elsewhere in this method, so WhenWritingNull never applies to it and mint is
        // written even when its value is zero.
        var info4 = new JsonPropertyInfoValues<global::Valteren.Int256.UInt256>
        {
            // The getter returns the UInt256 by value and the setter stores a whole new value, so
            // a read replaces Mint outright instead of changing part of it.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.Transaction),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.Transaction)obj).Mint,
            Setter = static (obj, value) => ((global::Valteren.Core.Transaction)obj).Mint = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Mint",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("Mint", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::Valteren.Int256.UInt256), global::System.Array.Empty<global::System.Type>(), null),
        };
        // All entries here leave Converter null and HasJsonInclude false, so no member overrides
        // the options' converters and none relies on a JsonInclude attribute to be visible.
        properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);
        // The camel-case policy lowers only the leading capital here because the second character
        // is already lowercase, giving isOPSystemTransaction with the inner OP left in capitals.
        // With the case-insensitive read, isopsystemtransaction is accepted as well.
        var info5 = new JsonPropertyInfoValues<bool>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.Transaction),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.Transaction)obj).IsOPSystemTransaction,
            Setter = static (obj, value) => ((global::Valteren.Core.Transaction)obj).IsOPSystemTransaction = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "IsOPSystemTransaction",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("IsOPSystemTransaction", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
        };
        // No slot sets IsExtensionData, so no member collects unknown JSON. An input member with
        // no matching entry, even after case-insensitive matching, is skipped under the library's
        // default unmapped-member handling.
        properties[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);
        // Nonce is a plain ulong with NumberHandling left at default. The options and the ulong
        // converter they resolve therefore decide whether a quoted 5 is accepted on read; a value
        // of 5 is written as the nonce member.
        var info6 = new JsonPropertyInfoValues<ulong>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.Transaction),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.Transaction)obj).Nonce,
            Setter = static (obj, value) => ((global::Valteren.Core.Transaction)obj).Nonce = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Nonce",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("Nonce", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(ulong), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Index 6 puts nonce after isOPSystemTransaction in output. Changing the written order
        // means moving these assignments together with their indices.
        properties[6] = JsonMetadataServices.CreatePropertyInfo(options, info6);
        // GasPrice has a setter, unlike MaxPriorityFeePerGas at index 9 and MaxFeePerGas at index
        // 11. Among slots 7 to 11 only gasPrice, gasBottleneck and decodedMaxFeePerGas can be
        // restored from JSON.
        var info7 = new JsonPropertyInfoValues<global::Valteren.Int256.UInt256>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.Transaction),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.Transaction)obj).GasPrice,
            Setter = static (obj, value) => ((global::Valteren.Core.Transaction)obj).GasPrice = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "GasPrice",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("GasPrice", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::Valteren.Int256.UInt256), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Because JsonPropertyInfoValues is typed by the member's type, the getter returns UInt256
        // directly. The value reaches its converter without being boxed into object; only
        // NetworkWrapper, declared object, goes through object.
        properties[7] = JsonMetadataServices.CreatePropertyInfo(options, info7);
        // GasBottleneck is a nullable UInt256. With no value, gasBottleneck is left out of the
        // output, and a JSON null on input sets the property back to no value rather than to zero.
        var info8 = new JsonPropertyInfoValues<global::Valteren.Int256.UInt256?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.Transaction),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.Transaction)obj).GasBottleneck,
            Setter = static (obj, value) => ((global::Valteren.Core.Transaction)obj).GasBottleneck = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "GasBottleneck",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("GasBottleneck", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::Valteren.Int256.UInt256?), global::System.Array.Empty<global::System.Type>(), null),
        };
        // When GasBottleneck is null and skipped, the written output goes from gasPrice straight
        // to maxPriorityFeePerGas.
        properties[8] = JsonMetadataServices.CreatePropertyInfo(options, info8);
        // Setter is null, so maxPriorityFeePerGas is output-only. It appears whenever a
        // Transaction is written, but a value supplied in input is skipped and cannot change the
        // instance. The written value is whatever the getter returns at that moment.
        var info9 = new JsonPropertyInfoValues<global::Valteren.Int256.UInt256>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.Transaction),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.Transaction)obj).MaxPriorityFeePerGas,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "MaxPriorityFeePerGas",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("MaxPriorityFeePerGas", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::Valteren.Int256.UInt256), global::System.Array.Empty<global::System.Type>(), null),
        };
        // A getter-only entry still takes a full slot; its missing setter is what tells the
        // library the member cannot be deserialized.
        properties[9] = JsonMetadataServices.CreatePropertyInfo(options, info9);
        // DecodedMaxFeePerGas is the settable member of this group, so decodedMaxFeePerGas in
        // input is assigned. MaxFeePerGas at index 11 has no setter and is never taken from input.
        // How the two values relate is decided by Transaction itself, not by this metadata.
        var info10 = new JsonPropertyInfoValues<global::Valteren.Int256.UInt256>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.Transaction),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.Transaction)obj).DecodedMaxFeePerGas,
            Setter = static (obj, value) => ((global::Valteren.Core.Transaction)obj).DecodedMaxFeePerGas = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "DecodedMaxFeePerGas",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("DecodedMaxFeePerGas", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::Valteren.Int256.UInt256), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[10] = JsonMetadataServices.CreatePropertyInfo(options, info10);
        // Both maxFeePerGas and decodedMaxFeePerGas appear in output, but on a round trip only
        // decodedMaxFeePerGas is carried back into the instance.
        var info11 = new JsonPropertyInfoValues<global::Valteren.Int256.UInt256>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.Transaction),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.Transaction)obj).MaxFeePerGas,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "MaxFeePerGas",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("MaxFeePerGas", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::Valteren.Int256.UInt256), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Without a setter here, a document containing maxFeePerGas but lacking
        // decodedMaxFeePerGas leaves DecodedMaxFeePerGas at whatever the instance held before the
        // read.
        properties[11] = JsonMetadataServices.CreatePropertyInfo(options, info11);
        // Slots 12 to 17 are getter-only bools. Each is written on every serialization as true or
        // false, and each is ignored on read, so sending supportsBlobs true changes nothing on the
        // instance.
        var info12 = new JsonPropertyInfoValues<bool>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.Transaction),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.Transaction)obj).SupportsAccessList,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "SupportsAccessList",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("SupportsAccessList", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[12] = JsonMetadataServices.CreatePropertyInfo(options, info12);
        // Supports1559 keeps its digits and gains only a lowercase first letter under the
        // camel-case policy, giving supports1559, since the second character is already lowercase.
        var info13 = new JsonPropertyInfoValues<bool>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.Transaction),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.Transaction)obj).Supports1559,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Supports1559",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("Supports1559", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[13] = JsonMetadataServices.CreatePropertyInfo(options, info13);
        var info14 = new JsonPropertyInfoValues<bool>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.Transaction),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.Transaction)obj).SupportsBlobs,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "SupportsBlobs",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("SupportsBlobs", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[14] = JsonMetadataServices.CreatePropertyInfo(options, info14);
        var info15 = new JsonPropertyInfoValues<bool>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.Transaction),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.Transaction)obj).SupportsAuthorizationList,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "SupportsAuthorizationList",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("SupportsAuthorizationList", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[15] = JsonMetadataServices.CreatePropertyInfo(options, info15);
        var info16 = new JsonPropertyInfoValues<bool>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.Transaction),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.Transaction)obj).SupportsFrames,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "SupportsFrames",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("SupportsFrames", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[16] = JsonMetadataServices.CreatePropertyInfo(options, info16);
        // CarriesBlobs closes the getter-only run that began at slot 12; the next slot, GasLimit,
        // is settable again.
        var info17 = new JsonPropertyInfoValues<bool>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.Transaction),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.Transaction)obj).CarriesBlobs,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "CarriesBlobs",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("CarriesBlobs", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
        };
        // All six flags from slots 12 to 17 are therefore written, each as true or false, between
        // maxFeePerGas and gasLimit.
        properties[17] = JsonMetadataServices.CreatePropertyInfo(options, info17);
        // GasLimit has both delegates, so it round-trips: a transaction written with gasLimit
        // 21000 and read back through the same options ends with GasLimit equal to 21000.
        var info18 = new JsonPropertyInfoValues<ulong>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.Transaction),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.Transaction)obj).GasLimit,
            Setter = static (obj, value) => ((global::Valteren.Core.Transaction)obj).GasLimit = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "GasLimit",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("GasLimit", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(ulong), global::System.Array.Empty<global::System.Type>(), null),
        };
        // The two slots after GasLimit are ignored and produce no output, so gasLimit is followed
        // in JSON by to, or by value when to is skipped.
        properties[18] = JsonMetadataServices.CreatePropertyInfo(options, info18);
        // JsonIgnoreCondition.Always takes SpentGas out of both directions: it is never written,
        // and a spentGas member in input is not assigned. Getter and Setter are null because
        // neither would ever run. This per-member condition overrides the options-wide
        // DefaultIgnoreCondition.
        var info19 = new JsonPropertyInfoValues<ulong>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.Transaction),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = JsonIgnoreCondition.Always,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "SpentGas",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("SpentGas", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(ulong), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[19] = JsonMetadataServices.CreatePropertyInfo(options, info19);
        // BlockGasUsed is excluded the same way, so no gas-used figure enters or leaves through
        // this contract. Exposing it would need both a getter delegate and a condition other than
        // Always, since otherwise the library has nothing to call.
        var info20 = new JsonPropertyInfoValues<ulong>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.Transaction),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = JsonIgnoreCondition.Always,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "BlockGasUsed",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("BlockGasUsed", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(ulong), global::System.Array.Empty<global::System.Type>(), null),
        };
        // An ignored slot still counts toward the 53, so the indices of later members do not shift
        // when a member is ignored.
        properties[20] = JsonMetadataServices.CreatePropertyInfo(options, info20);
        // To is typed Address, also a root type of the context, so its format comes from the
        // Address metadata. When Address is a reference type and To is null, to is skipped on
        // write, so a consumer sees the member absent rather than null.
        var info21 = new JsonPropertyInfoValues<global::Valteren.Core.Address>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.Transaction),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.Transaction)obj).To,
            Setter = static (obj, value) => ((global::Valteren.Core.Transaction)obj).To = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "To",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("To", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::Valteren.Core.Address), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[21] = JsonMetadataServices.CreatePropertyInfo(options, info21);
        // Value is read and written normally. ValueRef in the next slot has the same UInt256 type
        // but is ignored, so value is the only one of the pair that ever appears in JSON.
        var info22 = new JsonPropertyInfoValues<global::Valteren.Int256.UInt256>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.Transaction),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.Transaction)obj).Value,
            Setter = static (obj, value) => ((global::Valteren.Core.Transaction)obj).Value = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Value",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("Value", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::Valteren.Int256.UInt256), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[22] = JsonMetadataServices.CreatePropertyInfo(options, info22);
        var info23 = new JsonPropertyInfoValues<global::Valteren.Int256.UInt256>
        {
            // With ValueRef ignored, the AttributeProviderFactory is the only part of this entry
            // that touches the real member. It runs lazily, only when something asks the property
            // for its custom attributes.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.Transaction),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = JsonIgnoreCondition.Always,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "ValueRef",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("ValueRef", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::Valteren.Int256.UInt256), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[23] = JsonMetadataServices.CreatePropertyInfo(options, info23);
        // Data is a ReadOnlyMemory<byte>, a struct, so it can never be null and data is written
        // for every transaction, empty payloads included. Its text form comes from the converter
        // the options resolve for ReadOnlyMemory<byte>.
        var info24 = new JsonPropertyInfoValues<global::System.ReadOnlyMemory<byte>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.Transaction),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.Transaction)obj).Data,
            Setter = static (obj, value) => ((global::Valteren.Core.Transaction)obj).Data = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Data",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("Data", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::System.ReadOnlyMemory<byte>), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[24] = JsonMetadataServices.CreatePropertyInfo(options, info24);
        // SenderAddress has a setter, so a sender given in input is assigned straight onto the
        // instance by this delegate, the same way To is, and is written back under senderAddress.
        var info25 = new JsonPropertyInfoValues<global::Valteren.Core.Address>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.Transaction),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.Transaction)obj).SenderAddress,
            Setter = static (obj, value) => ((global::Valteren.Core.Transaction)obj).SenderAddress = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "SenderAddress",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("SenderAddress", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::Valteren.Core.Address), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[25] = JsonMetadataServices.CreatePropertyInfo(options, info25);
        // Signature is another root type of the context, so its nested members follow that type's
        // own contract. When it is a reference type and unset, the null-skipping default leaves
        // signature out of the output.
        var info26 = new JsonPropertyInfoValues<global::Valteren.Core.Crypto.Signature>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.Transaction),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.Transaction)obj).Signature,
            Setter = static (obj, value) => ((global::Valteren.Core.Transaction)obj).Signature = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Signature",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("Signature", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::Valteren.Core.Crypto.Signature), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[26] = JsonMetadataServices.CreatePropertyInfo(options, info26);
        // Slots 27 to 31 form a second getter-only run of bools. Like the run from slot 12 they
        // are output-only, so values a client sends for them never reach the instance.
        var info27 = new JsonPropertyInfoValues<bool>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.Transaction),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.Transaction)obj).IsSigned,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "IsSigned",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("IsSigned", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[27] = JsonMetadataServices.CreatePropertyInfo(options, info27);
        var info28 = new JsonPropertyInfoValues<bool>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.Transaction),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.Transaction)obj).IsContractCreation,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "IsContractCreation",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("IsContractCreation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
        };
        // IsContractCreation and IsMessageCall are each written from their own getter; this
        // metadata enforces no relation between them or with to.
        properties[28] = JsonMetadataServices.CreatePropertyInfo(options, info28);
        var info29 = new JsonPropertyInfoValues<bool>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.Transaction),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.Transaction)obj).IsMessageCall,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "IsMessageCall",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("IsMessageCall", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[29] = JsonMetadataServices.CreatePropertyInfo(options, info29);
        var info30 = new JsonPropertyInfoValues<bool>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.Transaction),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.Transaction)obj).CreatesTopLevelContract,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "CreatesTopLevelContract",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("CreatesTopLevelContract", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[30] = JsonMetadataServices.CreatePropertyInfo(options, info30);
        // HasAuthorizationList can only be written, while AuthorizationList at index 40 has a
        // setter, so of the two only the list itself can be restored from JSON.
        var info31 = new JsonPropertyInfoValues<bool>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.Transaction),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.Transaction)obj).HasAuthorizationList,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "HasAuthorizationList",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("HasAuthorizationList", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[31] = JsonMetadataServices.CreatePropertyInfo(options, info31);
        // Hash has a setter, so a read stores whatever Hash256 the input carries. The delegate
        // only assigns it and does not derive it from the other members decoded here.
        var info32 = new JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.Transaction),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.Transaction)obj).Hash,
            Setter = static (obj, value) => ((global::Valteren.Core.Transaction)obj).Hash = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Hash",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("Hash", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::Valteren.Core.Crypto.Hash256), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Hash sits at index 32, after the second getter-only run, so in written JSON it follows
        // hasAuthorizationList.
        properties[32] = JsonMetadataServices.CreatePropertyInfo(options, info32);
        // Timestamp is a non-nullable UInt256. It is therefore always present in output, a zero
        // value included, and is assigned on read when timestamp is present.
        var info33 = new JsonPropertyInfoValues<global::Valteren.Int256.UInt256>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.Transaction),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.Transaction)obj).Timestamp,
            Setter = static (obj, value) => ((global::Valteren.Core.Transaction)obj).Timestamp = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Timestamp",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("Timestamp", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::Valteren.Int256.UInt256), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[33] = JsonMetadataServices.CreatePropertyInfo(options, info33);
        // DataLength is getter-only and typed int: dataLength is written on output, and any
        // dataLength a client sends is dropped on read.
        var info34 = new JsonPropertyInfoValues<int>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.Transaction),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.Transaction)obj).DataLength,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "DataLength",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("DataLength", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(int), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[34] = JsonMetadataServices.CreatePropertyInfo(options, info34);
        // AccessList is settable, and its element layout comes from whatever the options resolve
        // for the AccessList type. When AccessList is a reference type and null, accessList is
        // omitted from output.
        var info35 = new JsonPropertyInfoValues<global::Valteren.Core.Eip2930.AccessList>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.Transaction),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.Transaction)obj).AccessList,
            Setter = static (obj, value) => ((global::Valteren.Core.Transaction)obj).AccessList = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "AccessList",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("AccessList", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::Valteren.Core.Eip2930.AccessList), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[35] = JsonMetadataServices.CreatePropertyInfo(options, info35);
        // MaxFeePerBlobGas is a nullable UInt256. Without a value, maxFeePerBlobGas is absent from
        // output, but a value of 0 is written, since only null, not zero, triggers the skip.
        var info36 = new JsonPropertyInfoValues<global::Valteren.Int256.UInt256?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.Transaction),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.Transaction)obj).MaxFeePerBlobGas,
            Setter = static (obj, value) => ((global::Valteren.Core.Transaction)obj).MaxFeePerBlobGas = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "MaxFeePerBlobGas",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("MaxFeePerBlobGas", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::Valteren.Int256.UInt256?), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[36] = JsonMetadataServices.CreatePropertyInfo(options, info36);
        // MaxFee is non-nullable and settable, so it is always written and can be restored. It is
        // a separate member from MaxFeePerGas and DecodedMaxFeePerGas, with its own slot and the
        // name maxFee.
        var info37 = new JsonPropertyInfoValues<global::Valteren.Int256.UInt256>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.Transaction),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.Transaction)obj).MaxFee,
            Setter = static (obj, value) => ((global::Valteren.Core.Transaction)obj).MaxFee = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "MaxFee",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("MaxFee", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::Valteren.Int256.UInt256), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[37] = JsonMetadataServices.CreatePropertyInfo(options, info37);
        // BlobVersionedHashes is a jagged byte array. A null outer array drops blobVersionedHashes
        // from output, while each inner byte[] is rendered by the converter the options hold for
        // byte[], which is also a root type of the context.
        var info38 = new JsonPropertyInfoValues<byte[][]>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.Transaction),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.Transaction)obj).BlobVersionedHashes,
            Setter = static (obj, value) => ((global::Valteren.Core.Transaction)obj).BlobVersionedHashes = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "BlobVersionedHashes",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("BlobVersionedHashes", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(byte[][]), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[38] = JsonMetadataServices.CreatePropertyInfo(options, info38);
        // NetworkWrapper is declared as object. When it is written, the library looks at the
        // runtime type of the value and needs a contract for that type reachable from the options;
        // a value whose type has none there causes a failure at write time rather than being
        // skipped. A null NetworkWrapper is simply omitted.
        var info39 = new JsonPropertyInfoValues<object>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.Transaction),
            Converter = null,
            Getter = static obj => (object)((global::Valteren.Core.Transaction)obj).NetworkWrapper,
            Setter = static (obj, value) => ((global::Valteren.Core.Transaction)obj).NetworkWrapper = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "NetworkWrapper",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("NetworkWrapper", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(object), global::System.Array.Empty<global::System.Type>(), null),
        };
        // On read, a member declared as object receives the library's untyped form, a JsonElement
        // unless the options set UnknownTypeHandling to JsonNode. The setter stores that object in
        // NetworkWrapper as it is.
        properties[39] = JsonMetadataServices.CreatePropertyInfo(options, info39);
        // AuthorizationList is an array, so a read builds a new array from the JSON elements and
        // the setter replaces the old one. Under the default creation handling, arrays are
        // replaced, never filled in place, and a null array is left out on write.
        var info40 = new JsonPropertyInfoValues<global::Valteren.Core.AuthorizationTuple[]>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.Transaction),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.Transaction)obj).AuthorizationList,
            Setter = static (obj, value) => ((global::Valteren.Core.Transaction)obj).AuthorizationList = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "AuthorizationList",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("AuthorizationList", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::Valteren.Core.AuthorizationTuple[]), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[40] = JsonMetadataServices.CreatePropertyInfo(options, info40);
        // Frames is a TxFrame array handled the same way: replaced as a whole on read, omitted on
        // write when null, with each element shaped by the contract the options hold for TxFrame.
        var info41 = new JsonPropertyInfoValues<global::Valteren.Core.TxFrame[]>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.Transaction),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.Transaction)obj).Frames,
            Setter = static (obj, value) => ((global::Valteren.Core.Transaction)obj).Frames = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Frames",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("Frames", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::Valteren.Core.TxFrame[]), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[41] = JsonMetadataServices.CreatePropertyInfo(options, info41);
        // FrameSignatures follows the same array rules. Its length is not linked to Frames by this
        // metadata; each array is read independently.
        var info42 = new JsonPropertyInfoValues<global::Valteren.Core.TxFrameSignature[]>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.Transaction),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.Transaction)obj).FrameSignatures,
            Setter = static (obj, value) => ((global::Valteren.Core.Transaction)obj).FrameSignatures = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "FrameSignatures",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("FrameSignatures", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::Valteren.Core.TxFrameSignature[]), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[42] = JsonMetadataServices.CreatePropertyInfo(options, info42);
        // PayerAddress is settable like SenderAddress, while PersistedPaymaster at index 46, also
        // typed Address, is output-only. A payer given in JSON reaches the instance only through
        // this slot.
        var info43 = new JsonPropertyInfoValues<global::Valteren.Core.Address>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.Transaction),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.Transaction)obj).PayerAddress,
            Setter = static (obj, value) => ((global::Valteren.Core.Transaction)obj).PayerAddress = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "PayerAddress",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("PayerAddress", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::Valteren.Core.Address), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[43] = JsonMetadataServices.CreatePropertyInfo(options, info43);
        // PayerExposure is a nullable UInt256, so when unset payerExposure is left out of output,
        // and a JSON null on input clears it.
        var info44 = new JsonPropertyInfoValues<global::Valteren.Int256.UInt256?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.Transaction),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.Transaction)obj).PayerExposure,
            Setter = static (obj, value) => ((global::Valteren.Core.Transaction)obj).PayerExposure = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "PayerExposure",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("PayerExposure", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::Valteren.Int256.UInt256?), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[44] = JsonMetadataServices.CreatePropertyInfo(options, info44);
        // PersistedExpiryDeadline is the first of two virtual members. The static getter calls it
        // through a Transaction reference, so a subclass override supplies the written value. With
        // no setter it is output-only, and like ChainId a missing value means the member is
        // omitted.
        var info45 = new JsonPropertyInfoValues<global::System.Nullable<ulong>>
        {
            // IsVirtual is true for this slot and the next, and false for every other entry in
            // this method.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = true,
            DeclaringType = typeof(global::Valteren.Core.Transaction),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.Transaction)obj).PersistedExpiryDeadline,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "PersistedExpiryDeadline",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("PersistedExpiryDeadline", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::System.Nullable<ulong>), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[45] = JsonMetadataServices.CreatePropertyInfo(options, info45);
        // PersistedPaymaster is also virtual and getter-only. persistedPaymaster is written unless
        // it is a null reference and is ignored in input, so a paymaster arriving in JSON cannot
        // reach the instance through this slot.
        var info46 = new JsonPropertyInfoValues<global::Valteren.Core.Address>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = true,
            DeclaringType = typeof(global::Valteren.Core.Transaction),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.Transaction)obj).PersistedPaymaster,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "PersistedPaymaster",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("PersistedPaymaster", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::Valteren.Core.Address), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[46] = JsonMetadataServices.CreatePropertyInfo(options, info46);
        // NonceKeys is a UInt256 array. A read replaces the whole array, an empty JSON array
        // yields an empty array rather than null, and a null array is left out of output.
        var info47 = new JsonPropertyInfoValues<global::Valteren.Int256.UInt256[]>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.Transaction),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.Transaction)obj).NonceKeys,
            Setter = static (obj, value) => ((global::Valteren.Core.Transaction)obj).NonceKeys = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "NonceKeys",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("NonceKeys", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::Valteren.Int256.UInt256[]), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[47] = JsonMetadataServices.CreatePropertyInfo(options, info47);
        // FrameCalldataStats is a ValueTuple of two ints, which keeps its elements in the public
        // fields Item1 and Item2 rather than in properties. They are written only because
        // IncludeFields is enabled, and under the context's camel-case policy they appear as item1
        // and item2.
        var info48 = new JsonPropertyInfoValues<(int, int)>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.Transaction),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.Transaction)obj).FrameCalldataStats,
            Setter = static (obj, value) => ((global::Valteren.Core.Transaction)obj).FrameCalldataStats = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "FrameCalldataStats",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("FrameCalldataStats", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof((int, int)), global::System.Array.Empty<global::System.Type>(), null),
        };
        // The pair is a struct, so it is never null and frameCalldataStats is present in every
        // written transaction.
        properties[48] = JsonMetadataServices.CreatePropertyInfo(options, info48);
        // IsServiceTransaction is a settable bool, so unlike the getter-only flags it is both
        // written on every serialization and restored from input.
        var info49 = new JsonPropertyInfoValues<bool>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.Transaction),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.Transaction)obj).IsServiceTransaction,
            Setter = static (obj, value) => ((global::Valteren.Core.Transaction)obj).IsServiceTransaction = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "IsServiceTransaction",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("IsServiceTransaction", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[49] = JsonMetadataServices.CreatePropertyInfo(options, info49);
        // PoolIndex is a settable ulong, so a poolIndex in input is assigned directly onto the
        // instance, and a round trip keeps the value: 42 written and read back stays 42.
        var info50 = new JsonPropertyInfoValues<ulong>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.Transaction),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.Transaction)obj).PoolIndex,
            Setter = static (obj, value) => ((global::Valteren.Core.Transaction)obj).PoolIndex = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "PoolIndex",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("PoolIndex", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(ulong), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[50] = JsonMetadataServices.CreatePropertyInfo(options, info50);
        // MayHaveNetworkForm is the last getter-only member: it is written as mayHaveNetworkForm
        // and skipped on read.
        var info51 = new JsonPropertyInfoValues<bool>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.Transaction),
            Converter = null,
            Getter = static obj => ((global::Valteren.Core.Transaction)obj).MayHaveNetworkForm,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "MayHaveNetworkForm",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Core.Transaction).GetProperty("MayHaveNetworkForm", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[51] = JsonMetadataServices.CreatePropertyInfo(options, info51);
        // IntrinsicGasMemo is the only field in the list, marked by IsProperty false, and the only
        // entry whose attribute provider returns null. It is public, so IncludeFields would
        // otherwise admit it, but Always keeps it out of both reading and writing.
        var info52 = new JsonPropertyInfoValues<object>
        {
            IsProperty = false,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Core.Transaction),
            Converter = null,
            Getter = null,
            Setter = null,
            IgnoreCondition = JsonIgnoreCondition.Always,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "IntrinsicGasMemo",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => null,
        };
        // Slot 52 is the last index the array allows, so every slot from 0 to 52 has now been
        // filled exactly once.
        properties[52] = JsonMetadataServices.CreatePropertyInfo(options, info52);
        // The caller gets the list in slot order. Entries with IgnoreCondition Always stay in it,
        // so the array length is 53 even though four of the entries never read or write anything.
        return properties;
    }
}
