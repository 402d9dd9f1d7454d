/*
 * Describes to System.Text.Json how the JSON-RPC layer's request and result types are read and
 * written, so members are not found by reflection at run time; reflection is used only in the lazy
 * attribute lookups. The class attributes fix the options for the whole context and list each root
 * type the resolver can answer for. This part of the partial class adds the property table for the
 * admin module's PeerInfo. Its single method builds ten property descriptors, each pairing a
 * getter and setter lambda with naming, null and ignore rules, and returns them in the order they
 * are written. No state is kept between calls.
 */
using System.CodeDom.Compiler;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using System.Reflection;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
#pragma warning disable 8600, 8601, 8602, 8603, 8604, 8605, 8606, 8607, 8608, 8609, 8610, 8611, 8612, 8613, 8614, 8615, 8616, 8617, 8618, 8619, 8620, 8621, 8622, 8624, 8625, 8626, 8627, 8629, 8631
namespace Valteren.JsonRpc
{
    // Metadata mode means reads and writes go through property tables like the one below, with no
    // separate fast path. CamelCase turns member names into wire names, so "EthDetails" is written
    // as "ethDetails" and "Id" as "id". PropertyNameCaseInsensitive lets a payload key "ENODE"
    // still bind to Enode on read. IncludeFields lets public fields take part. WhenWritingNull
    // drops null members from output unless a property sets its own condition.
    [global::System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(GenerationMode = global::System.Text.Json.Serialization.JsonSourceGenerationMode.Metadata, PropertyNamingPolicy = global::System.Text.Json.Serialization.JsonKnownNamingPolicy.CamelCase, IncludeFields = true, PropertyNameCaseInsensitive = true, DefaultIgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull)]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Blockchain.Find.BlockParameter))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Blockchain.FullPruning.PruningStatus))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Blockchain.Tracing.GethStyle.GethTraceOptions))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Consensus.Stateless.Witness))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Core.Address))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Core.Address[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Core.Collections.ArrayPoolList<byte>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Core.Collections.ArrayPoolList<object>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Core.Crypto.Hash256))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Core.Crypto.Signature))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Core.HexBytes))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Evm.BlockOverride))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Facade.Eth.BlockForRpc))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Facade.Eth.RpcTransaction.SignableTransactionForRpc))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Facade.Eth.SyncingResult))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Facade.Filters.FilterLog))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Facade.Proxy.Models.Simulate.Error), TypeInfoPropertyName = "Valteren_Facade_Proxy_Models_Simulate_Error")]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Facade.Proxy.Models.Simulate.SimulatePayload<global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Int256.UInt256))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Int256.UInt256?))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Data.AccessListResultForRpc?))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Data.AccountAccessForRpc[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Data.AccountForRpc?))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Data.AccountInfoForRpc?))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Data.FillTransactionResult))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Data.RawReceiptsResult))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Data.ReceiptForRpc))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Data.ReceiptForRpc[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Data.SignTransactionResult))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Data.TraceCallManyRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Error), TypeInfoPropertyName = "Valteren_JsonRpc_Error")]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Admin.Models.EthProtocolInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_Models_EthProtocolInfo")]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Admin.NodeInfo))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Admin.PeerInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_PeerInfo")]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Admin.PeerInfo[]), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_PeerInfoArray")]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.DebugModule.ChainLevelForRpc))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.DebugModule.StorageRangeResult))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.DebugModule.TransactionBundle[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Eth.EthCapabilities))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Eth.FeeHistoryResults))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Eth.Filter))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Eth.StorageValuesRequest))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Eth.StorageValuesResult))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.LogIndex.LogIndexStatus))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Overlay.OverlayCreationCode))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Parity.EthProtocolInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_EthProtocolInfo")]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Parity.ParityNetPeers))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Parity.ParityTransaction[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Parity.PeerInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_PeerInfo")]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Parity.PeerInfo[]), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_PeerInfoArray")]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Proof.AccountProofWithMeta))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Proof.CallResultWithProof))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Proof.ReceiptWithProof))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Proof.TransactionForRpcWithProof))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Subscribe.PeerEventResponse))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromReplay))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Trace.TraceFilterForRpc))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.TxPool.TxPoolContent))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.TxPool.TxPoolContentFrom))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.TxPool.TxPoolInspection))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.TxPool.TxPoolStatus))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.OwnedByteMemory))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.JsonRpc.SerializedJson))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Serialization.Json.StorageIndex))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Serialization.Json.StorageKeys))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.State.Proofs.AccountProof))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::Valteren.Synchronization.Reporting.SyncReportSummary))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(bool))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(bool?))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(byte[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.Dictionary<global::Valteren.Core.Address, global::Valteren.Evm.AccountOverride>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.Dictionary<string, global::Valteren.JsonRpc.Modules.Admin.Models.EthProtocolInfo>), TypeInfoPropertyName = "System_Collections_Generic_Dictionary_System_String__Valteren_JsonRpc_Modules_Admin_Models_EthProtocolInfo_")]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.Dictionary<string, global::Valteren.JsonRpc.Modules.Parity.EthProtocolInfo>), TypeInfoPropertyName = "System_Collections_Generic_Dictionary_System_String__Valteren_JsonRpc_Modules_Parity_EthProtocolInfo_")]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IDictionary<string, string>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.Core.Address>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.Facade.Filters.FilterLog>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.JsonRpc.Data.ReceiptForRpc>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.JsonRpc.Modules.Eth.BadBlock>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromReplay>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.IEnumerable<global::Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace>>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<long>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<object>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<string>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IReadOnlyCollection<global::Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IReadOnlyCollection<global::Valteren.Core.Crypto.Hash256>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IReadOnlyList<global::Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<global::Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace>>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IReadOnlyList<global::Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<global::Valteren.Blockchain.Tracing.ParityStyle.ParityLikeTxTrace>>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Collections.Generic.IReadOnlyList<global::Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<global::Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult>>))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(double[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(int))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(long))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(long[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(object))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(string))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(string[]))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(global::System.Text.Json.Nodes.JsonNode))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(ulong))]
    [global::System.Text.Json.Serialization.JsonSerializable(typeof(ulong?))]
    [global::System.CodeDom.Compiler.GeneratedCode("System.Text.Json.SourceGeneration", "11.0.15.3018")]
    internal partial class GeneratedRpcJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        // Builds the property descriptors for the admin PeerInfo type. The method's name prefix
        // matches the TypeInfoPropertyName that the class attributes give this type. Together with
        // the distinct name given to Parity.PeerInfo, this keeps the two same-named types apart;
        // the EthProtocolInfo and Error pairs are handled the same way. The options argument
        // supplies converters and naming for each property. A new array is built on every call, so
        // any caching is up to the caller.
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] Valteren_JsonRpc_Modules_Admin_PeerInfoPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // Ten slots, one for each serialized PeerInfo member. No order is set on any entry
            // here, so members are written in array order. A member added to PeerInfo is neither
            // read nor written unless this array grows and the new slot is filled.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[10];

            // Enode is a string whose wire name comes from the naming policy, giving "enode",
            // because JsonPropertyName is null. A non-null JsonPropertyName would replace the
            // policy's result for this member only.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                // IsProperty and IsPublic describe a public property, not a field, so
                // IncludeFields has no bearing on it. Converter is null, so CreatePropertyInfo
                // takes the converter for the property's type from the options.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Admin.PeerInfo),
                Converter = null,
                Getter = static obj => ((global::Valteren.JsonRpc.Modules.Admin.PeerInfo)obj).Enode,
                Setter = static (obj, value) => ((global::Valteren.JsonRpc.Modules.Admin.PeerInfo)obj).Enode = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Enode",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Admin.PeerInfo).GetProperty("Enode", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)!
            };
            // CreatePropertyInfo ties these values to the given options. The result belongs to
            // whatever type metadata the caller attaches this array to.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
            // IsGetNullable false marks Enode as non-nullable. When
            // options.RespectNullableAnnotations is on, writing a PeerInfo whose Enode is null
            // throws instead of emitting null. When that option is off, this flag has no effect.
            properties[0].IsGetNullable = false;
            // This is the read-side counterpart. Under RespectNullableAnnotations, a JSON null for
            // "enode" is rejected before it reaches the setter, whose value! only silences the
            // compiler.
            properties[0].IsSetNullable = false;

            // Id is typed as PublicKey. No converter is attached here, so how a key becomes JSON
            // text, and how it is parsed back, depends on what the options resolve for PublicKey.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Crypto.PublicKey>
            {
                // The getter and setter cast obj straight to PeerInfo with no type check. These
                // descriptors therefore only work on PeerInfo instances; any other object throws
                // InvalidCastException.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Admin.PeerInfo),
                Converter = null,
                Getter = static obj => ((global::Valteren.JsonRpc.Modules.Admin.PeerInfo)obj).Id,
                Setter = static (obj, value) => ((global::Valteren.JsonRpc.Modules.Admin.PeerInfo)obj).Id = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Id",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Admin.PeerInfo).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Crypto.PublicKey), global::System.Array.Empty<global::System.Type>(), null)!
            };
            // Wire name "id": the camel-case policy lowers the leading capitals, so "Id" becomes
            // "id". Because of the case-insensitive option, "ID" in a request still binds here.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Crypto.PublicKey>(options, info1);
            // As with Enode, these two flags only matter when null annotations are enforced. They
            // reject a null Id on write and on read.
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            // AttributeProviderFactory finds the property by its name string, its exact type and
            // an empty index list, searching public and non-public instance members. The factory
            // runs only when the property's attributes are requested. Both the string "Name" and
            // typeof(string) must match the declaration for the lookup to succeed.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                // DeclaringType is PeerInfo in every entry of this table, which ties each
                // descriptor to that type and not to a base or related type.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Admin.PeerInfo),
                Converter = null,
                Getter = static obj => ((global::Valteren.JsonRpc.Modules.Admin.PeerInfo)obj).Name,
                Setter = static (obj, value) => ((global::Valteren.JsonRpc.Modules.Admin.PeerInfo)obj).Name = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Name",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Admin.PeerInfo).GetProperty("Name", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)!
            };
            // No IsGetNullable or IsSetNullable assignments follow, unlike Enode and Id. Name
            // keeps the nullable defaults, so a null is accepted on read. On write it is left out
            // when the options carry this class's WhenWritingNull default.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info2);

            // Caps is exposed as IReadOnlyList<Capability> and written as a JSON array with one
            // element per capability. The list's own metadata comes from the options for that
            // declared interface type. On read, the serializer must build a concrete list for it
            // before calling the setter.
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IReadOnlyList<global::Valteren.Stats.Model.Capability>>
            {
                // IgnoreCondition is null here, so whether a null Caps is skipped on write falls
                // back to the options-wide default, not a per-property rule.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Admin.PeerInfo),
                Converter = null,
                Getter = static obj => ((global::Valteren.JsonRpc.Modules.Admin.PeerInfo)obj).Caps,
                Setter = static (obj, value) => ((global::Valteren.JsonRpc.Modules.Admin.PeerInfo)obj).Caps = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Caps",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Admin.PeerInfo).GetProperty("Caps", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.IReadOnlyList<global::Valteren.Stats.Model.Capability>), global::System.Array.Empty<global::System.Type>(), null)!
            };
            // Wire name "caps". An empty list is written as [], while null is governed by the
            // flags below.
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IReadOnlyList<global::Valteren.Stats.Model.Capability>>(options, info3);
            // With annotations enforced, a null Caps fails serialization. An empty list, not null,
            // is then the only way to write a peer with no capabilities.
            properties[3].IsGetNullable = false;
            properties[3].IsSetNullable = false;

            // Enr is a plain string with the default naming, so it appears as "enr" in output.
            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                // HasJsonInclude and IsExtensionData are both false. This is an ordinary named
                // member, not a catch-all bucket for unmatched JSON keys.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Admin.PeerInfo),
                Converter = null,
                Getter = static obj => ((global::Valteren.JsonRpc.Modules.Admin.PeerInfo)obj).Enr,
                Setter = static (obj, value) => ((global::Valteren.JsonRpc.Modules.Admin.PeerInfo)obj).Enr = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Enr",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Admin.PeerInfo).GetProperty("Enr", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)!
            };
            // Like Name, Enr keeps the nullable defaults because no flags are set after creation.
            // When the record is absent, the member is dropped from output under WhenWritingNull
            // rather than written as null.
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info4);

            // Network holds a NetworkInfo and is written as a nested JSON object. The shape of
            // that object comes from NetworkInfo's own metadata, resolved through the options.
            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.JsonRpc.Modules.Admin.NetworkInfo>
            {
                // Getter and setter are static lambdas that capture nothing, so one delegate
                // instance serves every PeerInfo passing through the serializer.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Admin.PeerInfo),
                Converter = null,
                Getter = static obj => ((global::Valteren.JsonRpc.Modules.Admin.PeerInfo)obj).Network,
                Setter = static (obj, value) => ((global::Valteren.JsonRpc.Modules.Admin.PeerInfo)obj).Network = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Network",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Admin.PeerInfo).GetProperty("Network", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.JsonRpc.Modules.Admin.NetworkInfo), global::System.Array.Empty<global::System.Type>(), null)!
            };
            // Wire name "network".
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.JsonRpc.Modules.Admin.NetworkInfo>(options, info5);
            // Network is marked non-nullable for both directions. Under enforced annotations, a
            // peer without network data cannot be written, and a JSON null for "network" cannot be
            // read.
            properties[5].IsGetNullable = false;
            properties[5].IsSetNullable = false;

            // Protocols is a Dictionary<string, object>. Its keys become JSON member names as they
            // stand: the property naming policy applies to property names, not dictionary keys,
            // and no dictionary key policy is set in the class attributes. Values declared as
            // object are written by their runtime type, which the resolver must be able to supply.
            var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.Dictionary<string, object>>
            {
                // NumberHandling is default here, so numbers inside the protocol values follow the
                // options' number handling, not a per-property override.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Admin.PeerInfo),
                Converter = null,
                Getter = static obj => ((global::Valteren.JsonRpc.Modules.Admin.PeerInfo)obj).Protocols,
                Setter = static (obj, value) => ((global::Valteren.JsonRpc.Modules.Admin.PeerInfo)obj).Protocols = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Protocols",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Admin.PeerInfo).GetProperty("Protocols", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.Dictionary<string, object>), global::System.Array.Empty<global::System.Type>(), null)!
            };
            // Wire name "protocols". A dictionary with no entries is written as {}.
            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.Dictionary<string, object>>(options, info6);
            // The dictionary itself must not be null under enforced annotations. The null check
            // applies to the dictionary, not to its individual values.
            properties[6].IsGetNullable = false;
            // On read, a JSON null for "protocols" is rejected under enforced annotations. Any
            // other object is parsed into a new dictionary whose values are materialized as
            // object.
            properties[6].IsSetNullable = false;

            // ClientType is a nullable NodeClientType enum. Unless the options add an enum
            // converter, a value is written as its underlying number.
            var info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Stats.Model.NodeClientType?>
            {
                // This entry sets IgnoreCondition to WhenWritingNull itself. A null ClientType is
                // dropped from output even if the options passed in use a different default ignore
                // condition.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Admin.PeerInfo),
                Converter = null,
                Getter = static obj => ((global::Valteren.JsonRpc.Modules.Admin.PeerInfo)obj).ClientType,
                Setter = static (obj, value) => ((global::Valteren.JsonRpc.Modules.Admin.PeerInfo)obj).ClientType = value!,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "ClientType",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Admin.PeerInfo).GetProperty("ClientType", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Stats.Model.NodeClientType?), global::System.Array.Empty<global::System.Type>(), null)!
            };
            // Worked case: with ClientType null, the output has no "clientType" member at all.
            // With a value set, "clientType" appears after "protocols", following the array order.
            properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Stats.Model.NodeClientType?>(options, info7);

            // EthDetails is a string with its own explicit WhenWritingNull, so its omission does
            // not depend on the options default.
            var info8 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                // With JsonPropertyName null, the camel-case policy supplies the wire name from
                // PropertyName.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Admin.PeerInfo),
                Converter = null,
                Getter = static obj => ((global::Valteren.JsonRpc.Modules.Admin.PeerInfo)obj).EthDetails,
                Setter = static (obj, value) => ((global::Valteren.JsonRpc.Modules.Admin.PeerInfo)obj).EthDetails = value!,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "EthDetails",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Admin.PeerInfo).GetProperty("EthDetails", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)!
            };
            // Wire name "ethDetails": only the leading capital is lowered, giving "ethDetails" and
            // not "ethdetails".
            properties[8] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info8);

            // LastSignal is a nullable DateTime with an explicit WhenWritingNull. A peer with no
            // recorded signal has no "lastSignal" member in output.
            var info9 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.DateTime?>
            {
                // The setter's value! has no effect on a nullable value type: a null read from
                // JSON is stored as a DateTime? with no value.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Admin.PeerInfo),
                Converter = null,
                Getter = static obj => ((global::Valteren.JsonRpc.Modules.Admin.PeerInfo)obj).LastSignal,
                Setter = static (obj, value) => ((global::Valteren.JsonRpc.Modules.Admin.PeerInfo)obj).LastSignal = value!,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "LastSignal",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Admin.PeerInfo).GetProperty("LastSignal", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.DateTime?), global::System.Array.Empty<global::System.Type>(), null)!
            };
            // Unless the options replace the DateTime converter, a set LastSignal is written as an
            // ISO 8601 string and parsed back from that form.
            properties[9] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.DateTime?>(options, info9);

            // All ten slots are filled above, so the array holds no null entries. In array order,
            // the wire names are enode, id, name, caps, enr, network, protocols, clientType,
            // ethDetails and lastSignal.
            return properties;
        }
    }
}
#pragma warning restore 8600, 8601, 8602, 8603, 8604, 8605, 8606, 8607, 8608, 8609, 8610, 8611, 8612, 8613, 8614, 8615, 8616, 8617, 8618, 8619, 8620, 8621, 8622, 8624, 8625, 8626, 8627, 8629, 8631
