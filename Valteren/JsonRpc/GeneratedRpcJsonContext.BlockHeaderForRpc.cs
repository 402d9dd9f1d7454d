/*
 * Builds the System.Text.Json property metadata for the RPC block header type, inside a
 * source-generated serializer context whose attributes list every RPC payload type it handles. The
 * context attributes set shared rules for all listed types: camelCase JSON names, case-insensitive
 * reading, nulls omitted unless a property says otherwise, and fields included.
 * BlockHeaderForRpcPropInit turns each header member into a descriptor that carries a compiled
 * getter and setter, an optional custom converter, its own ignore rule and a lazy reflection hook
 * for attributes. It is passed the options in effect, and the descriptors it returns are what the
 * serializer uses to read and write header objects instead of reflecting over them.
 */
using System;
using System.Buffers;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Net.Http;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using System.Threading.Channels;
using System.Collections.Immutable;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Tracing;
using Microsoft.Extensions.Primitives;
using System.Security.Cryptography.X509Certificates;
using Microsoft.IO;
using System.Numerics;
using System.Net.WebSockets;
using System.Runtime.Intrinsics.X86;
using System.Runtime.Loader;
using System.Text.Encodings.Web;
using System.Text.Unicode;

namespace Valteren.JsonRpc
{
    // GenerationMode Metadata makes the generator emit only type and property descriptors, so
    // every header is read and written through the delegates built below. The CamelCase policy
    // turns each PropertyName whose JsonPropertyName is null into its JSON key, for example
    // "ParentHash" into "parentHash". DefaultIgnoreCondition WhenWritingNull is the fallback for
    // any descriptor that leaves IgnoreCondition unset. The TypeInfoPropertyName arguments give
    // distinct names to types that share a short name, such as the Admin and Parity PeerInfo types
    // or the two Error types, so their generated accessors do not clash.
    [JsonSourceGenerationOptions(GenerationMode = JsonSourceGenerationMode.Metadata, PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase, PropertyNameCaseInsensitive = true, DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull, IncludeFields = true)]
    [JsonSerializable(typeof(global::Valteren.Blockchain.Find.BlockParameter))]
    [JsonSerializable(typeof(global::Valteren.Blockchain.FullPruning.PruningStatus))]
    [JsonSerializable(typeof(global::Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace))]
    [JsonSerializable(typeof(global::Valteren.Blockchain.Tracing.GethStyle.GethTraceOptions))]
    [JsonSerializable(typeof(global::Valteren.Consensus.Stateless.Witness))]
    [JsonSerializable(typeof(global::Valteren.Core.Address))]
    [JsonSerializable(typeof(global::Valteren.Core.Address[]))]
    [JsonSerializable(typeof(global::Valteren.Core.Collections.ArrayPoolList<byte>))]
    [JsonSerializable(typeof(global::Valteren.Core.Collections.ArrayPoolList<global::System.Object>))]
    [JsonSerializable(typeof(global::Valteren.Core.Crypto.Hash256))]
    [JsonSerializable(typeof(global::Valteren.Core.Crypto.Signature))]
    [JsonSerializable(typeof(global::Valteren.Core.HexBytes))]
    [JsonSerializable(typeof(global::Valteren.Evm.BlockOverride))]
    [JsonSerializable(typeof(global::Valteren.Facade.Eth.BlockForRpc))]
    [JsonSerializable(typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc))]
    [JsonSerializable(typeof(global::Valteren.Facade.Eth.RpcTransaction.SignableTransactionForRpc))]
    [JsonSerializable(typeof(global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc))]
    [JsonSerializable(typeof(global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc[]))]
    [JsonSerializable(typeof(global::Valteren.Facade.Eth.SyncingResult))]
    [JsonSerializable(typeof(global::Valteren.Facade.Filters.FilterLog))]
    [JsonSerializable(typeof(global::Valteren.Facade.Proxy.Models.Simulate.Error), TypeInfoPropertyName = "Valteren_Facade_Proxy_Models_Simulate_Error")]
    [JsonSerializable(typeof(global::Valteren.Facade.Proxy.Models.Simulate.SimulatePayload<global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc>))]
    [JsonSerializable(typeof(global::Valteren.Int256.UInt256))]
    [JsonSerializable(typeof(global::Valteren.Int256.UInt256?))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Data.AccessListResultForRpc?))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Data.AccountAccessForRpc[]))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Data.AccountForRpc?))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Data.AccountInfoForRpc?))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Data.FillTransactionResult))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Data.RawReceiptsResult))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Data.ReceiptForRpc))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Data.ReceiptForRpc[]))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Data.SignTransactionResult))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Data.TraceCallManyRequest))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Error), TypeInfoPropertyName = "Valteren_JsonRpc_Error")]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Admin.Models.EthProtocolInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_Models_EthProtocolInfo")]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Admin.NodeInfo))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Admin.PeerInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_PeerInfo")]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Admin.PeerInfo[]), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_PeerInfoArray")]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.DebugModule.ChainLevelForRpc))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.DebugModule.StorageRangeResult))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.DebugModule.TransactionBundle[]))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Eth.EthCapabilities))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Eth.FeeHistoryResults))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Eth.Filter))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Eth.StorageValuesRequest))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Eth.StorageValuesResult))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.LogIndex.LogIndexStatus))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Overlay.OverlayCreationCode))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Parity.EthProtocolInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_EthProtocolInfo")]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Parity.ParityNetPeers))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Parity.ParityTransaction[]))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Parity.PeerInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_PeerInfo")]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Parity.PeerInfo[]), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_PeerInfoArray")]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Proof.AccountProofWithMeta))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Proof.CallResultWithProof))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Proof.ReceiptWithProof))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Proof.TransactionForRpcWithProof))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Subscribe.PeerEventResponse))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromReplay))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Trace.TraceFilterForRpc))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.TxPool.TxPoolContent))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.TxPool.TxPoolContentFrom))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.TxPool.TxPoolInspection))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.TxPool.TxPoolStatus))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.OwnedByteMemory))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.SerializedJson))]
    [JsonSerializable(typeof(global::Valteren.Serialization.Json.StorageIndex))]
    [JsonSerializable(typeof(global::Valteren.Serialization.Json.StorageKeys))]
    [JsonSerializable(typeof(global::Valteren.State.Proofs.AccountProof))]
    [JsonSerializable(typeof(global::Valteren.Synchronization.Reporting.SyncReportSummary))]
    [JsonSerializable(typeof(bool))]
    [JsonSerializable(typeof(bool?))]
    [JsonSerializable(typeof(byte[]))]
    [JsonSerializable(typeof(global::System.Collections.Generic.Dictionary<global::Valteren.Core.Address, global::Valteren.Evm.AccountOverride>))]
    [JsonSerializable(typeof(global::System.Collections.Generic.Dictionary<string, global::Valteren.JsonRpc.Modules.Admin.Models.EthProtocolInfo>), TypeInfoPropertyName = "System_Collections_Generic_Dictionary_System_String__Valteren_JsonRpc_Modules_Admin_Models_EthProtocolInfo_")]
    [JsonSerializable(typeof(global::System.Collections.Generic.Dictionary<string, global::Valteren.JsonRpc.Modules.Parity.EthProtocolInfo>), TypeInfoPropertyName = "System_Collections_Generic_Dictionary_System_String__Valteren_JsonRpc_Modules_Parity_EthProtocolInfo_")]
    [JsonSerializable(typeof(global::System.Collections.Generic.IDictionary<string, string>))]
    [JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.Core.Address>))]
    [JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.Facade.Filters.FilterLog>))]
    [JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.JsonRpc.Data.ReceiptForRpc>))]
    [JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.JsonRpc.Modules.Eth.BadBlock>))]
    [JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromReplay>))]
    [JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore>))]
    [JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.IEnumerable<global::Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace>>))]
    [JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<long>))]
    [JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<object>))]
    [JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<string>))]
    [JsonSerializable(typeof(global::System.Collections.Generic.IReadOnlyCollection<global::Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace>))]
    [JsonSerializable(typeof(global::System.Collections.Generic.IReadOnlyCollection<global::Valteren.Core.Crypto.Hash256>))]
    [JsonSerializable(typeof(global::System.Collections.Generic.IReadOnlyList<global::Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<global::Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace>>))]
    [JsonSerializable(typeof(global::System.Collections.Generic.IReadOnlyList<global::Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<global::Valteren.Blockchain.Tracing.ParityStyle.ParityLikeTxTrace>>))]
    [JsonSerializable(typeof(global::System.Collections.Generic.IReadOnlyList<global::Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<global::Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult>>))]
    [JsonSerializable(typeof(double[]))]
    [JsonSerializable(typeof(int))]
    [JsonSerializable(typeof(long))]
    [JsonSerializable(typeof(long[]))]
    [JsonSerializable(typeof(object))]
    [JsonSerializable(typeof(string))]
    [JsonSerializable(typeof(string[]))]
    [JsonSerializable(typeof(global::System.Text.Json.Nodes.JsonNode))]
    [JsonSerializable(typeof(ulong))]
    [JsonSerializable(typeof(ulong?))]
 internal partial class GeneratedRpcJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
 {
    // Returns one descriptor for each of the 27 header properties, where array slot k holds the
    // descriptor built from infok. Every descriptor goes through
    // JsonMetadataServices.CreatePropertyInfo with the same options, so those options decide
    // naming, number handling and, wherever Converter is null, the converter found for the
    // property's type. To add a header property, grow the array length, add an info block and fill
    // the next free slot. A slot left unfilled stays null in the returned array.
    private static JsonPropertyInfo[] BlockHeaderForRpcPropInit(JsonSerializerOptions options)
    {
        // This length must equal the number of slots assigned below, 0 through 26. If it were
        // smaller, the last assignments would throw IndexOutOfRangeException.
        JsonPropertyInfo[] properties = new JsonPropertyInfo[27];
        // Author sets WhenWritingNull explicitly, so a header with no Author omits the "author"
        // key rather than writing null, while a set value goes out under "author". The explicit
        // setting matches the context default, so this property keeps that rule even if the
        // default changes.
        var info0 = new JsonPropertyInfoValues<global::Valteren.Core.Address>
        {
            // These flags describe the member as a public, non-virtual property, not a field, with
            // no JsonInclude or extension-data role, and they repeat unchanged in every block
            // below. The getter and setter cast the untyped object to BlockHeaderForRpc, so they
            // work only on header instances. The ! on value only silences nullable warnings and
            // does no null check, so a JSON null for a reference-typed member is assigned as it
            // is.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc),
            Converter = null,
            Getter = static obj => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).Author,
            Setter = static (obj, value) => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).Author = value!,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "Author",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc).GetProperty("Author", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, binder: null, returnType: typeof(global::Valteren.Core.Address), Array.Empty<Type>(), modifiers: null),
        };
        // CreatePropertyInfo binds the descriptor to the options, and the resulting
        // JsonPropertyInfo serves both reading and writing of "author". AttributeProviderFactory
        // runs only when someone asks for the property's custom attributes. Its lookup matches the
        // exact name and return type, so renaming or retyping Author without regenerating this
        // block makes Type.GetProperty return null.
        properties[0] = JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Address>(options, info0);
        // Number is a nullable ulong with IgnoreCondition Never, which overrides the context-wide
        // WhenWritingNull. A header whose Number is null is still written as "number": null, so
        // the key is always present. A value such as 5 is written by whatever converter the
        // options resolve for ulong?, because Converter is null here.
        var info1 = new JsonPropertyInfoValues<global::System.UInt64?>
        {
            // Leaving NumberHandling null means the options' global number handling decides
            // whether numbers may be quoted, with no rule of its own for this property. This holds
            // for every descriptor in the method.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc),
            Converter = null,
            Getter = static obj => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).Number,
            Setter = static (obj, value) => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).Number = value!,
            IgnoreCondition = JsonIgnoreCondition.Never,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "Number",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc).GetProperty("Number", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, binder: null, returnType: typeof(global::System.UInt64?), Array.Empty<Type>(), modifiers: null),
        };
        // Because reading is case-insensitive, an input key of "number", "Number" or "NUMBER" all
        // reach this descriptor and end up in the Number setter.
        properties[1] = JsonMetadataServices.CreatePropertyInfo<global::System.UInt64?>(options, info1);
        // Hash is also marked Never, so a null Hash writes "hash": null instead of dropping the
        // key. ParentHash, next, follows the default rule and disappears when null.
        var info2 = new JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
        {
            // With Converter null, Hash256 values use whatever converter the options resolve for
            // the Hash256 type. The same applies to every other Hash256 property in this method,
            // so they all share one wire format.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc),
            Converter = null,
            Getter = static obj => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).Hash,
            Setter = static (obj, value) => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).Hash = value!,
            IgnoreCondition = JsonIgnoreCondition.Never,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "Hash",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc).GetProperty("Hash", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, binder: null, returnType: typeof(global::Valteren.Core.Crypto.Hash256), Array.Empty<Type>(), modifiers: null),
        };
        // The generic argument of CreatePropertyInfo must be the same type as the
        // JsonPropertyInfoValues it receives: Hash256 here, ulong? for Number above.
        properties[2] = JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Crypto.Hash256>(options, info2);
        // ParentHash leaves IgnoreCondition at default, which is null, so the context's
        // WhenWritingNull applies and a null ParentHash drops "parentHash" from the output.
        var info3 = new JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
        {
            // The reflection lookup covers both public and non-public instance properties and
            // passes an empty parameter-type array, so it can match only a non-indexed property
            // with this name and type.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc),
            Converter = null,
            Getter = static obj => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).ParentHash,
            Setter = static (obj, value) => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).ParentHash = value!,
            IgnoreCondition = default(JsonIgnoreCondition?),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "ParentHash",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc).GetProperty("ParentHash", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, binder: null, returnType: typeof(global::Valteren.Core.Crypto.Hash256), Array.Empty<Type>(), modifiers: null),
        };
        // ParentHash sets the default-ignore pattern that MixHash, Sha3Uncles, StateRoot,
        // TransactionsRoot and ReceiptsRoot repeat below: each one vanishes from the output when
        // null and is written normally when set.
        properties[3] = JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Crypto.Hash256>(options, info3);
        // Nonce is a nullable ulong marked Never, like Number, so a null nonce writes "nonce":
        // null. Unlike Number, it carries its own BlockNonceConverter, so its JSON form comes from
        // that converter and not from the options' default ulong handling.
        var info4 = new JsonPropertyInfoValues<global::System.UInt64?>
        {
            // GetConverterForNullableProperty is called with UInt64, the underlying type of this
            // ulong? property, plus the converter instance, and its result becomes this property's
            // converter. A new BlockNonceConverter is created every time this method runs.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc),
            Converter = GetConverterForNullableProperty<global::System.UInt64>(new global::Valteren.Facade.Eth.BlockNonceConverter(), options),
            Getter = static obj => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).Nonce,
            Setter = static (obj, value) => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).Nonce = value!,
            IgnoreCondition = JsonIgnoreCondition.Never,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "Nonce",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc).GetProperty("Nonce", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, binder: null, returnType: typeof(global::System.UInt64?), Array.Empty<Type>(), modifiers: null),
        };
        // A converter set on a property descriptor takes priority over converters registered in
        // the options, and it applies only to this property. Other ulong? members such as Number
        // and BlobGasUsed keep the options' handling.
        properties[4] = JsonMetadataServices.CreatePropertyInfo<global::System.UInt64?>(options, info4);
        // MixHash uses the default ignore rule: a null value omits "mixHash", and a set hash goes
        // out through the options' Hash256 converter.
        var info5 = new JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc),
            Converter = null,
            Getter = static obj => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).MixHash,
            Setter = static (obj, value) => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).MixHash = value!,
            IgnoreCondition = default(JsonIgnoreCondition?),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "MixHash",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc).GetProperty("MixHash", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, binder: null, returnType: typeof(global::Valteren.Core.Crypto.Hash256), Array.Empty<Type>(), modifiers: null),
        };
        // Slot 5 keeps MixHash directly after Nonce, which fills slot 4.
        properties[5] = JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Crypto.Hash256>(options, info5);
        // Sha3Uncles maps to the JSON key "sha3Uncles". The camelCase policy lowercases only the
        // leading capital and leaves the digit and the later capital unchanged. A null value is
        // omitted.
        var info6 = new JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc),
            Converter = null,
            Getter = static obj => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).Sha3Uncles,
            Setter = static (obj, value) => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).Sha3Uncles = value!,
            IgnoreCondition = default(JsonIgnoreCondition?),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "Sha3Uncles",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc).GetProperty("Sha3Uncles", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, binder: null, returnType: typeof(global::Valteren.Core.Crypto.Hash256), Array.Empty<Type>(), modifiers: null),
        };
        properties[6] = JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Crypto.Hash256>(options, info6);
        // Signature is a byte array with no converter of its own, so the options decide how it is
        // encoded. Without a byte[] converter in the options, System.Text.Json writes it as a
        // Base64 string. Unlike ExtraData, its nullability flags are left as they are afterward,
        // so null is accepted when reading and omitted when writing.
        var info7 = new JsonPropertyInfoValues<byte[]>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc),
            Converter = null,
            Getter = static obj => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).Signature,
            Setter = static (obj, value) => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).Signature = value!,
            IgnoreCondition = default(JsonIgnoreCondition?),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "Signature",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc).GetProperty("Signature", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, binder: null, returnType: typeof(byte[]), Array.Empty<Type>(), modifiers: null),
        };
        // Signature takes slot 7, between Sha3Uncles and Step.
        properties[7] = JsonMetadataServices.CreatePropertyInfo<byte[]>(options, info7);
        // Step is a nullable ulong with its own NullableRawULongConverter and the default ignore
        // rule. It has the same shape as Nonce except for that rule: a null Step drops the key,
        // while a null Nonce writes null.
        var info8 = new JsonPropertyInfoValues<global::System.UInt64?>
        {
            // As with Nonce, the converter is adapted through the nullable helper. This method
            // creates a fresh NullableRawULongConverter on each call, and no other property shares
            // it.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc),
            Converter = GetConverterForNullableProperty<global::System.UInt64>(new global::Valteren.Serialization.Json.NullableRawULongConverter(), options),
            Getter = static obj => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).Step,
            Setter = static (obj, value) => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).Step = value!,
            IgnoreCondition = default(JsonIgnoreCondition?),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "Step",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc).GetProperty("Step", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, binder: null, returnType: typeof(global::System.UInt64?), Array.Empty<Type>(), modifiers: null),
        };
        properties[8] = JsonMetadataServices.CreatePropertyInfo<global::System.UInt64?>(options, info8);
        // LogsBloom is marked Never, so a header without a bloom writes "logsBloom": null instead
        // of leaving the key out.
        var info9 = new JsonPropertyInfoValues<global::Valteren.Core.Bloom>
        {
            // The Bloom type gets no converter here, so its encoding comes from whatever converter
            // the options resolve for Bloom.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc),
            Converter = null,
            Getter = static obj => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).LogsBloom,
            Setter = static (obj, value) => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).LogsBloom = value!,
            IgnoreCondition = JsonIgnoreCondition.Never,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "LogsBloom",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc).GetProperty("LogsBloom", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, binder: null, returnType: typeof(global::Valteren.Core.Bloom), Array.Empty<Type>(), modifiers: null),
        };
        properties[9] = JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Bloom>(options, info9);
        // StateRoot follows the default rule: a null root drops "stateRoot", and a set root uses
        // the shared Hash256 conversion.
        var info10 = new JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc),
            Converter = null,
            Getter = static obj => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).StateRoot,
            Setter = static (obj, value) => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).StateRoot = value!,
            IgnoreCondition = default(JsonIgnoreCondition?),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "StateRoot",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc).GetProperty("StateRoot", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, binder: null, returnType: typeof(global::Valteren.Core.Crypto.Hash256), Array.Empty<Type>(), modifiers: null),
        };
        properties[10] = JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Crypto.Hash256>(options, info10);
        // Miner is marked Never, while Author in slot 0 uses WhenWritingNull. If both are null,
        // the output contains "miner": null and no "author" key at all.
        var info11 = new JsonPropertyInfoValues<global::Valteren.Core.Address>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc),
            Converter = null,
            Getter = static obj => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).Miner,
            Setter = static (obj, value) => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).Miner = value!,
            IgnoreCondition = JsonIgnoreCondition.Never,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "Miner",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc).GetProperty("Miner", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, binder: null, returnType: typeof(global::Valteren.Core.Address), Array.Empty<Type>(), modifiers: null),
        };
        // Miner takes slot 11, right after StateRoot.
        properties[11] = JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Address>(options, info11);
        // Difficulty is a UInt256, a value type (the context also lists UInt256? as a separate
        // type). It can never be null, so WhenWritingNull never removes it: a difficulty of 0 is
        // still written as "difficulty".
        var info12 = new JsonPropertyInfoValues<global::Valteren.Int256.UInt256>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc),
            Converter = null,
            Getter = static obj => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).Difficulty,
            Setter = static (obj, value) => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).Difficulty = value!,
            IgnoreCondition = default(JsonIgnoreCondition?),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "Difficulty",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc).GetProperty("Difficulty", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, binder: null, returnType: typeof(global::Valteren.Int256.UInt256), Array.Empty<Type>(), modifiers: null),
        };
        // Difficulty takes slot 12.
        properties[12] = JsonMetadataServices.CreatePropertyInfo<global::Valteren.Int256.UInt256>(options, info12);
        // ExtraData is a byte array with the default ignore rule. Unlike Signature, its
        // nullability flags are cleared right after the descriptor is created.
        var info13 = new JsonPropertyInfoValues<byte[]>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc),
            Converter = null,
            Getter = static obj => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).ExtraData,
            Setter = static (obj, value) => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).ExtraData = value!,
            IgnoreCondition = default(JsonIgnoreCondition?),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "ExtraData",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc).GetProperty("ExtraData", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, binder: null, returnType: typeof(byte[]), Array.Empty<Type>(), modifiers: null),
        };
        properties[13] = JsonMetadataServices.CreatePropertyInfo<byte[]>(options, info13);
        // IsGetNullable false marks the getter as non-nullable. When the options turn on
        // RespectNullableAnnotations, a null ExtraData found while writing is treated as a
        // serialization error. When that option is off, this flag has no effect.
        properties[13].IsGetNullable = false;
        // IsSetNullable false is the reading side of the same rule. With
        // RespectNullableAnnotations on, a JSON null for "extraData" is rejected and never reaches
        // the setter.
        properties[13].IsSetNullable = false;
        // GasLimit is a plain ulong, so the null rule cannot drop it and "gasLimit" is always
        // emitted. For example, a limit of 30000000 is written through the options' ulong
        // converter, since no converter is set here.
        var info14 = new JsonPropertyInfoValues<global::System.UInt64>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc),
            Converter = null,
            Getter = static obj => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).GasLimit,
            Setter = static (obj, value) => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).GasLimit = value!,
            IgnoreCondition = default(JsonIgnoreCondition?),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "GasLimit",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc).GetProperty("GasLimit", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, binder: null, returnType: typeof(global::System.UInt64), Array.Empty<Type>(), modifiers: null),
        };
        // GasLimit takes slot 14.
        properties[14] = JsonMetadataServices.CreatePropertyInfo<global::System.UInt64>(options, info14);
        // GasUsed is also a non-nullable ulong. WhenWritingNull skips only nulls and never default
        // values, so a GasUsed of 0 is still written as "gasUsed": 0.
        var info15 = new JsonPropertyInfoValues<global::System.UInt64>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc),
            Converter = null,
            Getter = static obj => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).GasUsed,
            Setter = static (obj, value) => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).GasUsed = value!,
            IgnoreCondition = default(JsonIgnoreCondition?),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "GasUsed",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc).GetProperty("GasUsed", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, binder: null, returnType: typeof(global::System.UInt64), Array.Empty<Type>(), modifiers: null),
        };
        // GasUsed takes slot 15, so GasLimit and GasUsed sit next to each other.
        properties[15] = JsonMetadataServices.CreatePropertyInfo<global::System.UInt64>(options, info15);
        // Timestamp is typed as UInt256 rather than ulong, so it is written by the options'
        // UInt256 converter, the same one Difficulty uses. Because it is non-nullable, it is never
        // dropped.
        var info16 = new JsonPropertyInfoValues<global::Valteren.Int256.UInt256>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc),
            Converter = null,
            Getter = static obj => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).Timestamp,
            Setter = static (obj, value) => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).Timestamp = value!,
            IgnoreCondition = default(JsonIgnoreCondition?),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "Timestamp",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc).GetProperty("Timestamp", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, binder: null, returnType: typeof(global::Valteren.Int256.UInt256), Array.Empty<Type>(), modifiers: null),
        };
        // Timestamp takes slot 16.
        properties[16] = JsonMetadataServices.CreatePropertyInfo<global::Valteren.Int256.UInt256>(options, info16);
        // TransactionsRoot follows the default rule and is omitted when null.
        var info17 = new JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc),
            Converter = null,
            Getter = static obj => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).TransactionsRoot,
            Setter = static (obj, value) => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).TransactionsRoot = value!,
            IgnoreCondition = default(JsonIgnoreCondition?),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "TransactionsRoot",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc).GetProperty("TransactionsRoot", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, binder: null, returnType: typeof(global::Valteren.Core.Crypto.Hash256), Array.Empty<Type>(), modifiers: null),
        };
        properties[17] = JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Crypto.Hash256>(options, info17);
        // ReceiptsRoot follows the default rule and is omitted when null.
        var info18 = new JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc),
            Converter = null,
            Getter = static obj => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).ReceiptsRoot,
            Setter = static (obj, value) => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).ReceiptsRoot = value!,
            IgnoreCondition = default(JsonIgnoreCondition?),
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "ReceiptsRoot",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc).GetProperty("ReceiptsRoot", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, binder: null, returnType: typeof(global::Valteren.Core.Crypto.Hash256), Array.Empty<Type>(), modifiers: null),
        };
        properties[18] = JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Crypto.Hash256>(options, info18);
        // BaseFeePerGas is a nullable UInt256 with an explicit WhenWritingNull. A null value omits
        // "baseFeePerGas", but a value of 0 is present and written, because only null triggers the
        // rule.
        var info19 = new JsonPropertyInfoValues<global::Valteren.Int256.UInt256?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc),
            Converter = null,
            Getter = static obj => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).BaseFeePerGas,
            Setter = static (obj, value) => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).BaseFeePerGas = value!,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "BaseFeePerGas",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc).GetProperty("BaseFeePerGas", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, binder: null, returnType: typeof(global::Valteren.Int256.UInt256?), Array.Empty<Type>(), modifiers: null),
        };
        // BaseFeePerGas takes slot 19. From here through slot 26, every property carries an
        // explicit WhenWritingNull.
        properties[19] = JsonMetadataServices.CreatePropertyInfo<global::Valteren.Int256.UInt256?>(options, info19);
        // WithdrawalsRoot is omitted when null and written through the Hash256 conversion when
        // set.
        var info20 = new JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc),
            Converter = null,
            Getter = static obj => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).WithdrawalsRoot,
            Setter = static (obj, value) => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).WithdrawalsRoot = value!,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "WithdrawalsRoot",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc).GetProperty("WithdrawalsRoot", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, binder: null, returnType: typeof(global::Valteren.Core.Crypto.Hash256), Array.Empty<Type>(), modifiers: null),
        };
        properties[20] = JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Crypto.Hash256>(options, info20);
        // BlobGasUsed is a nullable ulong with WhenWritingNull, so null and zero differ on the
        // wire: 0 writes "blobGasUsed": 0, and null leaves the key out.
        var info21 = new JsonPropertyInfoValues<global::System.UInt64?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc),
            Converter = null,
            Getter = static obj => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).BlobGasUsed,
            Setter = static (obj, value) => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).BlobGasUsed = value!,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "BlobGasUsed",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc).GetProperty("BlobGasUsed", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, binder: null, returnType: typeof(global::System.UInt64?), Array.Empty<Type>(), modifiers: null),
        };
        properties[21] = JsonMetadataServices.CreatePropertyInfo<global::System.UInt64?>(options, info21);
        // ExcessBlobGas works the same way as BlobGasUsed: null drops "excessBlobGas", and any
        // value, including 0, is written.
        var info22 = new JsonPropertyInfoValues<global::System.UInt64?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc),
            Converter = null,
            Getter = static obj => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).ExcessBlobGas,
            Setter = static (obj, value) => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).ExcessBlobGas = value!,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "ExcessBlobGas",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc).GetProperty("ExcessBlobGas", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, binder: null, returnType: typeof(global::System.UInt64?), Array.Empty<Type>(), modifiers: null),
        };
        properties[22] = JsonMetadataServices.CreatePropertyInfo<global::System.UInt64?>(options, info22);
        // ParentBeaconBlockRoot becomes the key "parentBeaconBlockRoot" and is omitted when null.
        var info23 = new JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc),
            Converter = null,
            Getter = static obj => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).ParentBeaconBlockRoot,
            Setter = static (obj, value) => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).ParentBeaconBlockRoot = value!,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "ParentBeaconBlockRoot",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc).GetProperty("ParentBeaconBlockRoot", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, binder: null, returnType: typeof(global::Valteren.Core.Crypto.Hash256), Array.Empty<Type>(), modifiers: null),
        };
        properties[23] = JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Crypto.Hash256>(options, info23);
        // RequestsHash is omitted when null.
        var info24 = new JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc),
            Converter = null,
            Getter = static obj => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).RequestsHash,
            Setter = static (obj, value) => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).RequestsHash = value!,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "RequestsHash",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc).GetProperty("RequestsHash", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, binder: null, returnType: typeof(global::Valteren.Core.Crypto.Hash256), Array.Empty<Type>(), modifiers: null),
        };
        properties[24] = JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Crypto.Hash256>(options, info24);
        // SlotNumber is a nullable ulong that is omitted only when null. It has no custom
        // converter, so it uses the options' ulong? handling, unlike Nonce and Step.
        var info25 = new JsonPropertyInfoValues<global::System.UInt64?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc),
            Converter = null,
            Getter = static obj => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).SlotNumber,
            Setter = static (obj, value) => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).SlotNumber = value!,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "SlotNumber",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc).GetProperty("SlotNumber", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, binder: null, returnType: typeof(global::System.UInt64?), Array.Empty<Type>(), modifiers: null),
        };
        properties[25] = JsonMetadataServices.CreatePropertyInfo<global::System.UInt64?>(options, info25);
        // BlockAccessListHash is the last header property and is omitted when null.
        var info26 = new JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc),
            Converter = null,
            Getter = static obj => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).BlockAccessListHash,
            Setter = static (obj, value) => ((global::Valteren.Facade.Eth.BlockHeaderForRpc)obj).BlockAccessListHash = value!,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default(JsonNumberHandling?),
            PropertyName = "BlockAccessListHash",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc).GetProperty("BlockAccessListHash", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, binder: null, returnType: typeof(global::Valteren.Core.Crypto.Hash256), Array.Empty<Type>(), modifiers: null),
        };
        // Index 26 is the last valid slot of the 27-element array, so any new property needs a
        // larger array first.
        properties[26] = JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Crypto.Hash256>(options, info26);
        // Each call builds new descriptors and new converter instances and returns them in one
        // array owned by the caller.
        return properties;
    }
 }
}
