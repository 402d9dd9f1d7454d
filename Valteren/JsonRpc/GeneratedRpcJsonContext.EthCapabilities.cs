/*
 * Supplies System.Text.Json with the property contract for EthCapabilities, as one part of a
 * partial JsonSerializerContext that covers the RPC layer's payload types. EthCapabilitiesPropInit
 * takes the active serializer options and builds one JsonPropertyInfo per exposed property. Each
 * one gets a typed getter, an optional setter, a reflection-based attribute lookup and, for all
 * but Head, an explicit Order. None of the seven descriptors sets its own name, converter, ignore
 * condition or number handling. The options on the context attribute therefore decide how every
 * one of them is named, matched and written.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Converters;
using System.Text.Json.Serialization.Metadata;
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
using Valteren.Blockchain.Tracing.ParityStyle;
using Valteren.JsonRpc;

#nullable disable

namespace Valteren.JsonRpc
{
    // Metadata mode has the context supply contracts (accessors, property lists, ordering) that
    // the serializer interprets at run time. CamelCase turns PropertyName "Stateproofs" into
    // "stateproofs" on the wire. Case-insensitive matching lets an incoming "StateProofs" or
    // "STATE" still bind on read. WhenWritingNull drops null-valued members from output.
    // IncludeFields lets public fields join contracts alongside properties. The types given an
    // explicit TypeInfoPropertyName share a simple name with another listed type (Error,
    // EthProtocolInfo, PeerInfo and their array and dictionary forms), so each needs its own
    // distinct accessor name on the context.
    [JsonSourceGenerationOptions(GenerationMode = JsonSourceGenerationMode.Metadata, PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase, PropertyNameCaseInsensitive = true, DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull, IncludeFields = true)]
    [JsonSerializable(typeof(Valteren.Blockchain.Find.BlockParameter))]
    [JsonSerializable(typeof(Valteren.Blockchain.FullPruning.PruningStatus))]
    [JsonSerializable(typeof(global::Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace))]
    [JsonSerializable(typeof(global::Valteren.Blockchain.Tracing.GethStyle.GethTraceOptions))]
    [JsonSerializable(typeof(global::Valteren.Consensus.Stateless.Witness))]
    [JsonSerializable(typeof(Valteren.Core.Address))]
    [JsonSerializable(typeof(Valteren.Core.Address[]))]
    [JsonSerializable(typeof(Valteren.Core.Collections.ArrayPoolList<byte>))]
    [JsonSerializable(typeof(Valteren.Core.Collections.ArrayPoolList<object>))]
    [JsonSerializable(typeof(Valteren.Core.Crypto.Hash256))]
    [JsonSerializable(typeof(Valteren.Core.Crypto.Signature))]
    [JsonSerializable(typeof(Valteren.Core.HexBytes))]
    [JsonSerializable(typeof(Valteren.Evm.BlockOverride))]
    [JsonSerializable(typeof(Valteren.Facade.Eth.BlockForRpc))]
    [JsonSerializable(typeof(Valteren.Facade.Eth.BlockHeaderForRpc))]
    [JsonSerializable(typeof(Valteren.Facade.Eth.RpcTransaction.SignableTransactionForRpc))]
    [JsonSerializable(typeof(Valteren.Facade.Eth.RpcTransaction.TransactionForRpc))]
    [JsonSerializable(typeof(Valteren.Facade.Eth.RpcTransaction.TransactionForRpc[]))]
    [JsonSerializable(typeof(Valteren.Facade.Eth.SyncingResult))]
    [JsonSerializable(typeof(Valteren.Facade.Filters.FilterLog))]
    [JsonSerializable(typeof(Valteren.Facade.Proxy.Models.Simulate.Error), TypeInfoPropertyName = "Valteren_Facade_Proxy_Models_Simulate_Error")]
    [JsonSerializable(typeof(Valteren.Facade.Proxy.Models.Simulate.SimulatePayload<Valteren.Facade.Eth.RpcTransaction.TransactionForRpc>))]
    [JsonSerializable(typeof(Valteren.Int256.UInt256))]
    [JsonSerializable(typeof(Valteren.Int256.UInt256?))]
    [JsonSerializable(typeof(Valteren.JsonRpc.Data.AccessListResultForRpc?))]
    [JsonSerializable(typeof(Valteren.JsonRpc.Data.AccountAccessForRpc[]))]
    [JsonSerializable(typeof(Valteren.JsonRpc.Data.AccountForRpc?))]
    [JsonSerializable(typeof(Valteren.JsonRpc.Data.AccountInfoForRpc?))]
    [JsonSerializable(typeof(Valteren.JsonRpc.Data.FillTransactionResult))]
    [JsonSerializable(typeof(Valteren.JsonRpc.Data.RawReceiptsResult))]
    [JsonSerializable(typeof(Valteren.JsonRpc.Data.ReceiptForRpc))]
    [JsonSerializable(typeof(Valteren.JsonRpc.Data.ReceiptForRpc[]))]
    [JsonSerializable(typeof(Valteren.JsonRpc.Data.SignTransactionResult))]
    [JsonSerializable(typeof(Valteren.JsonRpc.Data.TraceCallManyRequest))]
    [JsonSerializable(typeof(Valteren.JsonRpc.Error), TypeInfoPropertyName = "Valteren_JsonRpc_Error")]
    [JsonSerializable(typeof(Valteren.JsonRpc.Modules.Admin.Models.EthProtocolInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_Models_EthProtocolInfo")]
    [JsonSerializable(typeof(Valteren.JsonRpc.Modules.Admin.NodeInfo))]
    [JsonSerializable(typeof(Valteren.JsonRpc.Modules.Admin.PeerInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_PeerInfo")]
    [JsonSerializable(typeof(Valteren.JsonRpc.Modules.Admin.PeerInfo[]), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_PeerInfoArray")]
    [JsonSerializable(typeof(Valteren.JsonRpc.Modules.DebugModule.ChainLevelForRpc))]
    [JsonSerializable(typeof(Valteren.JsonRpc.Modules.DebugModule.StorageRangeResult))]
    [JsonSerializable(typeof(Valteren.JsonRpc.Modules.DebugModule.TransactionBundle[]))]
    [JsonSerializable(typeof(Valteren.JsonRpc.Modules.Eth.EthCapabilities))]
    [JsonSerializable(typeof(Valteren.JsonRpc.Modules.Eth.FeeHistoryResults))]
    [JsonSerializable(typeof(Valteren.JsonRpc.Modules.Eth.Filter))]
    [JsonSerializable(typeof(Valteren.JsonRpc.Modules.Eth.StorageValuesRequest))]
    [JsonSerializable(typeof(Valteren.JsonRpc.Modules.Eth.StorageValuesResult))]
    [JsonSerializable(typeof(Valteren.JsonRpc.Modules.LogIndex.LogIndexStatus))]
    [JsonSerializable(typeof(Valteren.JsonRpc.Modules.Overlay.OverlayCreationCode))]
    [JsonSerializable(typeof(Valteren.JsonRpc.Modules.Parity.EthProtocolInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_EthProtocolInfo")]
    [JsonSerializable(typeof(Valteren.JsonRpc.Modules.Parity.ParityNetPeers))]
    [JsonSerializable(typeof(Valteren.JsonRpc.Modules.Parity.ParityTransaction[]))]
    [JsonSerializable(typeof(Valteren.JsonRpc.Modules.Parity.PeerInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_PeerInfo")]
    [JsonSerializable(typeof(Valteren.JsonRpc.Modules.Parity.PeerInfo[]), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_PeerInfoArray")]
    [JsonSerializable(typeof(Valteren.JsonRpc.Modules.Proof.AccountProofWithMeta))]
    [JsonSerializable(typeof(Valteren.JsonRpc.Modules.Proof.CallResultWithProof))]
    [JsonSerializable(typeof(Valteren.JsonRpc.Modules.Proof.ReceiptWithProof))]
    [JsonSerializable(typeof(Valteren.JsonRpc.Modules.Proof.TransactionForRpcWithProof))]
    [JsonSerializable(typeof(Valteren.JsonRpc.Modules.Subscribe.PeerEventResponse))]
    [JsonSerializable(typeof(Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromReplay))]
    [JsonSerializable(typeof(Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore))]
    [JsonSerializable(typeof(Valteren.JsonRpc.Modules.Trace.TraceFilterForRpc))]
    [JsonSerializable(typeof(Valteren.JsonRpc.Modules.TxPool.TxPoolContent))]
    [JsonSerializable(typeof(Valteren.JsonRpc.Modules.TxPool.TxPoolContentFrom))]
    [JsonSerializable(typeof(Valteren.JsonRpc.Modules.TxPool.TxPoolInspection))]
    [JsonSerializable(typeof(Valteren.JsonRpc.Modules.TxPool.TxPoolStatus))]
    [JsonSerializable(typeof(OwnedByteMemory))]
    [JsonSerializable(typeof(SerializedJson))]
    [JsonSerializable(typeof(Valteren.Serialization.Json.StorageIndex))]
    [JsonSerializable(typeof(Valteren.Serialization.Json.StorageKeys))]
    [JsonSerializable(typeof(Valteren.State.Proofs.AccountProof))]
    [JsonSerializable(typeof(Valteren.Synchronization.Reporting.SyncReportSummary))]
    [JsonSerializable(typeof(bool))]
    [JsonSerializable(typeof(bool?))]
    [JsonSerializable(typeof(byte[]))]
    [JsonSerializable(typeof(System.Collections.Generic.Dictionary<Valteren.Core.Address, AccountOverride>))]
    [JsonSerializable(typeof(System.Collections.Generic.Dictionary<string, Valteren.JsonRpc.Modules.Admin.Models.EthProtocolInfo>), TypeInfoPropertyName = "System_Collections_Generic_Dictionary_System_String__Valteren_JsonRpc_Modules_Admin_Models_EthProtocolInfo_")]
    [JsonSerializable(typeof(System.Collections.Generic.Dictionary<string, Valteren.JsonRpc.Modules.Parity.EthProtocolInfo>), TypeInfoPropertyName = "System_Collections_Generic_Dictionary_System_String__Valteren_JsonRpc_Modules_Parity_EthProtocolInfo_")]
    [JsonSerializable(typeof(System.Collections.Generic.IDictionary<string, string>))]
    [JsonSerializable(typeof(System.Collections.Generic.IEnumerable<Valteren.Core.Address>))]
    [JsonSerializable(typeof(System.Collections.Generic.IEnumerable<Valteren.Facade.Filters.FilterLog>))]
    [JsonSerializable(typeof(System.Collections.Generic.IEnumerable<Valteren.JsonRpc.Data.ReceiptForRpc>))]
    [JsonSerializable(typeof(System.Collections.Generic.IEnumerable<Valteren.JsonRpc.Modules.Eth.BadBlock>))]
    [JsonSerializable(typeof(System.Collections.Generic.IEnumerable<Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromReplay>))]
    [JsonSerializable(typeof(System.Collections.Generic.IEnumerable<Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore>))]
    [JsonSerializable(typeof(System.Collections.Generic.IEnumerable<System.Collections.Generic.IEnumerable<Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace>>))]
    [JsonSerializable(typeof(System.Collections.Generic.IEnumerable<long>))]
    [JsonSerializable(typeof(System.Collections.Generic.IEnumerable<object>))]
    [JsonSerializable(typeof(System.Collections.Generic.IEnumerable<string>))]
    [JsonSerializable(typeof(System.Collections.Generic.IReadOnlyCollection<Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace>))]
    [JsonSerializable(typeof(System.Collections.Generic.IReadOnlyCollection<Valteren.Core.Crypto.Hash256>))]
    [JsonSerializable(typeof(System.Collections.Generic.IReadOnlyList<Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace>>))]
    [JsonSerializable(typeof(System.Collections.Generic.IReadOnlyList<Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<Valteren.Blockchain.Tracing.ParityStyle.ParityLikeTxTrace>>))]
    [JsonSerializable(typeof(System.Collections.Generic.IReadOnlyList<Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<SimulateCallResult>>))]
    [JsonSerializable(typeof(double[]))]
    [JsonSerializable(typeof(int))]
    [JsonSerializable(typeof(long))]
    [JsonSerializable(typeof(long[]))]
    [JsonSerializable(typeof(object))]
    [JsonSerializable(typeof(string))]
    [JsonSerializable(typeof(string[]))]
    [JsonSerializable(typeof(System.Text.Json.Nodes.JsonNode))]
    [JsonSerializable(typeof(ulong))]
    [JsonSerializable(typeof(ulong?))]
    [global::System.CodeDom.Compiler.GeneratedCode("System.Text.Json.SourceGeneration", "11.0.15.3018")]
    internal partial class GeneratedRpcJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        // Returns the seven descriptors indexed in a fixed slot order: Head, State, Receipts,
        // Blocks, Stateproofs, Tx, Logs. The serializer's output order comes from the Order values
        // set after each slot is filled, not from these positions. The same options instance goes
        // into every CreatePropertyInfo call, so converter choice and naming resolve against one
        // configuration for all seven properties.
        private static JsonPropertyInfo[] EthCapabilitiesPropInit(JsonSerializerOptions options)
        {
            // The array length must match the seven assignments below. A property added to
            // EthCapabilities needs a larger array, a new descriptor and a new slot, or this
            // method won't describe it at all.
            var properties = new JsonPropertyInfo[7];
            // Head is the only ChainHead-typed property here. Its converter is null, so the
            // converter for ChainHead is resolved from the options rather than fixed per property.
            // Its setter goes through the __set_EthCapabilities_Head helper instead of assigning
            // the property directly in the lambda.
            var info0 = new JsonPropertyInfoValues<Valteren.JsonRpc.Modules.Eth.ChainHead>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Valteren.JsonRpc.Modules.Eth.EthCapabilities),
                Converter = null,
                Getter = static obj => ((Valteren.JsonRpc.Modules.Eth.EthCapabilities)obj).Head,
                Setter = static (obj, value) => __set_EthCapabilities_Head((Valteren.JsonRpc.Modules.Eth.EthCapabilities)obj, value),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Head",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Valteren.JsonRpc.Modules.Eth.EthCapabilities).GetProperty("Head", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(Valteren.JsonRpc.Modules.Eth.ChainHead), Array.Empty<Type>(), null),
            };
            // Head is the one descriptor whose Order is never assigned, so it keeps the default of
            // 0 and sorts ahead of the other six, which use 1 to 6. Its attribute lookup matches
            // on name, Public|NonPublic|Instance flags, return type ChainHead and no index
            // parameters. Renaming or retyping Head without updating that string leaves
            // GetProperty with nothing to find.
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            // State and the five descriptors after it all carry ResourceAvailability. They differ
            // only in name, accessor and setter presence, so a change to one pattern usually
            // applies to all six.
            var info1 = new JsonPropertyInfoValues<Valteren.JsonRpc.Modules.Eth.ResourceAvailability>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Valteren.JsonRpc.Modules.Eth.EthCapabilities),
                Converter = null,
                Getter = static obj => ((Valteren.JsonRpc.Modules.Eth.EthCapabilities)obj).State,
                Setter = static (obj, value) => __set_EthCapabilities_State((Valteren.JsonRpc.Modules.Eth.EthCapabilities)obj, value),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "State",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Valteren.JsonRpc.Modules.Eth.EthCapabilities).GetProperty("State", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(Valteren.JsonRpc.Modules.Eth.ResourceAvailability), Array.Empty<Type>(), null),
            };
            // Every descriptor is bound to options as soon as it is created. Properties set on the
            // result afterwards, such as Order, adjust that bound descriptor and not the value
            // bag.
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
            // With Order 1, state is written right after head. Sorting all seven gives head(0),
            // state(1), tx(2), logs(3), receipts(4), blocks(5), stateproofs(6). That is the
            // sequence a serialized EthCapabilities object shows.
            properties[1].Order = 1;
            // Receipts sits in slot 2 but serializes fifth. Its setter, like those of State,
            // Blocks and Stateproofs, routes through a dedicated __set_EthCapabilities_ helper.
            var info2 = new JsonPropertyInfoValues<Valteren.JsonRpc.Modules.Eth.ResourceAvailability>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Valteren.JsonRpc.Modules.Eth.EthCapabilities),
                Converter = null,
                Getter = static obj => ((Valteren.JsonRpc.Modules.Eth.EthCapabilities)obj).Receipts,
                Setter = static (obj, value) => __set_EthCapabilities_Receipts((Valteren.JsonRpc.Modules.Eth.EthCapabilities)obj, value),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Receipts",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Valteren.JsonRpc.Modules.Eth.EthCapabilities).GetProperty("Receipts", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(Valteren.JsonRpc.Modules.Eth.ResourceAvailability), Array.Empty<Type>(), null),
            };
            // Slot position only fixes where the descriptor lives in the returned array.
            // Reordering these assignments without touching the Order values leaves the JSON
            // output unchanged.
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);
            // Order 4 places receipts after tx (2) and logs (3), even though Receipts is built
            // before both of them.
            properties[2].Order = 4;
            // Blocks follows the same shape as Receipts: a helper setter, default ignore condition
            // and no custom JSON name, so camelCase yields "blocks".
            var info3 = new JsonPropertyInfoValues<Valteren.JsonRpc.Modules.Eth.ResourceAvailability>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Valteren.JsonRpc.Modules.Eth.EthCapabilities),
                Converter = null,
                Getter = static obj => ((Valteren.JsonRpc.Modules.Eth.EthCapabilities)obj).Blocks,
                Setter = static (obj, value) => __set_EthCapabilities_Blocks((Valteren.JsonRpc.Modules.Eth.EthCapabilities)obj, value),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Blocks",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Valteren.JsonRpc.Modules.Eth.EthCapabilities).GetProperty("Blocks", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(Valteren.JsonRpc.Modules.Eth.ResourceAvailability), Array.Empty<Type>(), null),
            };
            // The reflection lookup for Blocks asks for return type ResourceAvailability. If the
            // property's type changes, this string-and-type pair must change with it or the
            // attribute lookup finds no match.
            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);
            // Order 5 puts blocks between receipts (4) and stateproofs (6). Giving two properties
            // the same Order would make their relative position depend on how the sort treats
            // ties.
            properties[3].Order = 5;
            // Stateproofs keeps a single capital letter, so the naming policy emits "stateproofs"
            // with no internal capital. The case-insensitive setting still accepts "stateProofs"
            // on read.
            var info4 = new JsonPropertyInfoValues<Valteren.JsonRpc.Modules.Eth.ResourceAvailability>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Valteren.JsonRpc.Modules.Eth.EthCapabilities),
                Converter = null,
                Getter = static obj => ((Valteren.JsonRpc.Modules.Eth.EthCapabilities)obj).Stateproofs,
                Setter = static (obj, value) => __set_EthCapabilities_Stateproofs((Valteren.JsonRpc.Modules.Eth.EthCapabilities)obj, value),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Stateproofs",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Valteren.JsonRpc.Modules.Eth.EthCapabilities).GetProperty("Stateproofs", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(Valteren.JsonRpc.Modules.Eth.ResourceAvailability), Array.Empty<Type>(), null),
            };
            // This is the last descriptor that has a setter. The two after it are built with
            // Setter null, which changes how reads treat them.
            properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);
            // Order 6 is the highest value assigned, so stateproofs is always the final member
            // written.
            properties[4].Order = 6;
            // Tx and Logs are the only two of the seven with no setter. When reading JSON, the
            // serializer has nothing to assign them through, so incoming "tx" or "logs" values
            // don't reach the object through this contract. Writing still goes through the getter
            // as normal.
            var info5 = new JsonPropertyInfoValues<Valteren.JsonRpc.Modules.Eth.ResourceAvailability>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Valteren.JsonRpc.Modules.Eth.EthCapabilities),
                Converter = null,
                Getter = static obj => ((Valteren.JsonRpc.Modules.Eth.EthCapabilities)obj).Tx,
                Setter = null,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Tx",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Valteren.JsonRpc.Modules.Eth.EthCapabilities).GetProperty("Tx", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(Valteren.JsonRpc.Modules.Eth.ResourceAvailability), Array.Empty<Type>(), null),
            };
            // Setter is null here, but the descriptor is still created and placed in the array. Tx
            // therefore takes part in serialization with its own Order value.
            properties[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);
            // Order 2 moves tx ahead of receipts, blocks and stateproofs in the output, even
            // though Tx sits in slot 5.
            properties[5].Order = 2;
            // Logs mirrors Tx: it is read-only to the serializer and shares the
            // ResourceAvailability type. Under WhenWritingNull it is omitted from output only if
            // its value can be null and is null at write time.
            var info6 = new JsonPropertyInfoValues<Valteren.JsonRpc.Modules.Eth.ResourceAvailability>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Valteren.JsonRpc.Modules.Eth.EthCapabilities),
                Converter = null,
                Getter = static obj => ((Valteren.JsonRpc.Modules.Eth.EthCapabilities)obj).Logs,
                Setter = null,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Logs",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Valteren.JsonRpc.Modules.Eth.EthCapabilities).GetProperty("Logs", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(Valteren.JsonRpc.Modules.Eth.ResourceAvailability), Array.Empty<Type>(), null),
            };
            // Slot 6 is the last index of the seven-element array. Adding another property after
            // this point requires growing the allocation at the top of the method first.
            properties[6] = JsonMetadataServices.CreatePropertyInfo(options, info6);
            // Order 3 places logs directly after tx and before receipts, so the two read-only
            // members are written next to each other in the middle of the object.
            properties[6].Order = 3;
            return properties;
        }
    }
}
