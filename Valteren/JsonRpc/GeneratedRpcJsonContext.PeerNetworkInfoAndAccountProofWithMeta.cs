/*
 * Supplies System.Text.Json metadata for PeerNetworkInfo and AccountProofWithMeta as part of the
 * GeneratedRpcJsonContext resolver. Each Create_ method first lets a converter registered in the
 * options handle the type. Only when none applies does it describe the type as an object built by
 * its parameterless constructor, with property metadata produced on demand by a separate
 * initializer. The AccountProofWithMeta property fetches its metadata through Options.GetTypeInfo
 * and caches it in a field. Both creation paths mark the result with this context as its
 * originating resolver.
 */
using Valteren.JsonRpc.Modules.Eth;
using Valteren.Blockchain.Find;
using Valteren.JsonRpc.Data;
using Valteren.Blockchain.FullPruning;
using Valteren.JsonRpc.Modules.DebugModule;
using Valteren.Blockchain.Tracing.GethStyle;
using System.Text.Json.Nodes;
using Valteren.Evm;
using Valteren.JsonRpc.Modules;
using Valteren.Facade.Eth.RpcTransaction;
using Valteren.Blockchain.Receipts;
using Valteren.Core.Collections;
using Valteren.Facade.Eth;
using Valteren.Core.Crypto;
using Valteren.Blockchain.Tracing.ParityStyle;
using Valteren.Facade.Proxy.Models.Simulate;
using Valteren.Core;
using Valteren.Facade.Filters;
using Valteren.Int256;
using Valteren.JsonRpc.Modules.Trace;
using Valteren.JsonRpc.Modules.Overlay;
using Valteren.JsonRpc.Modules.TxPool;
using Valteren.State.Proofs;
using Valteren.Trie;
using Valteren.Facade.Proxy.Models;
using Valteren.Serialization.Json;
using Valteren.Consensus.Stateless;
using Valteren.Synchronization.Reporting;
using Valteren.Serialization.Rlp;
using Valteren.JsonRpc.Modules.Admin.Models;
using Valteren.JsonRpc.Modules.Parity;
using Valteren.JsonRpc.Modules.Admin;
using Valteren.JsonRpc.Modules.Trace.ParityStyle;
using Valteren.JsonRpc.Modules.Subscribe;
using Valteren.JsonRpc.Modules.Proof;
using Valteren.JsonRpc.Modules.LogIndex;
using Valteren.JsonRpc.Modules.Parity.ParityStyle;
using Valteren.Consensus;
using Valteren.Network.Stats.Model;
using Valteren.Blockchain;
using System;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Valteren.JsonRpc
{
    internal partial class GeneratedRpcJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        private JsonTypeInfo<global::Valteren.JsonRpc.Modules.Parity.PeerNetworkInfo> Create_PeerNetworkInfo(JsonSerializerOptions options)
        {
            // If the options carry a converter for PeerNetworkInfo, the helper returns metadata
            // wrapping that converter and the object-description branch below is skipped, so
            // PeerNetworkInfoPropInit is not wired up for those options.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.JsonRpc.Modules.Parity.PeerNetworkInfo>(options, out JsonTypeInfo<global::Valteren.JsonRpc.Modules.Parity.PeerNetworkInfo> jsonTypeInfo))
            {
                JsonObjectInfoValues<global::Valteren.JsonRpc.Modules.Parity.PeerNetworkInfo> objectInfo = new()
                {
                    ObjectCreator = () => new global::Valteren.JsonRpc.Modules.Parity.PeerNetworkInfo(),
                    PropertyMetadataInitializer = _ => PeerNetworkInfoPropInit(options),
                    ConstructorAttributeProviderFactory = () => typeof(global::Valteren.JsonRpc.Modules.Parity.PeerNetworkInfo).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, global::System.Array.Empty<Type>(), null),
                };
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                // Null leaves the type without number handling of its own, so the setting on the
                // options applies.
                jsonTypeInfo.NumberHandling = null;
            }

            // Set after both branches so converter-backed and object-based metadata alike report
            // this context as their source.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Builds a fresh two-element array on each call, with LocalAddress at index 0 and
        /// RemoteAddress at index 1; that is the order in which the properties are handed to the
        /// serializer.
        /// </summary>
        private static JsonPropertyInfo[] PeerNetworkInfoPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[2];

            // With JsonPropertyName null, the JSON name comes from PropertyName through the
            // options' naming policy, so a camel-case policy turns LocalAddress into localAddress.
            // A null Converter means the string converter is taken from the options. The static
            // getter and setter cast the untyped instance back to PeerNetworkInfo.
            JsonPropertyInfoValues<string> info0 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Parity.PeerNetworkInfo),
                Converter = null,
                Getter = static obj => ((global::Valteren.JsonRpc.Modules.Parity.PeerNetworkInfo)obj).LocalAddress,
                Setter = static (obj, value) => ((global::Valteren.JsonRpc.Modules.Parity.PeerNetworkInfo)obj).LocalAddress = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "LocalAddress",
                JsonPropertyName = null,
                AttributeProviderFactory = () => typeof(global::Valteren.JsonRpc.Modules.Parity.PeerNetworkInfo).GetProperty("LocalAddress", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<Type>(), null),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            // Both flags false mark the property as non-nullable for reading and writing. When the
            // options enforce nullable annotations, a null string here raises an error instead of
            // passing through.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            // Mirrors the LocalAddress entry in every flag, differing only in the accessor and the
            // name RemoteAddress.
            JsonPropertyInfoValues<string> info1 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Parity.PeerNetworkInfo),
                Converter = null,
                Getter = static obj => ((global::Valteren.JsonRpc.Modules.Parity.PeerNetworkInfo)obj).RemoteAddress,
                Setter = static (obj, value) => ((global::Valteren.JsonRpc.Modules.Parity.PeerNetworkInfo)obj).RemoteAddress = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RemoteAddress",
                JsonPropertyName = null,
                AttributeProviderFactory = () => typeof(global::Valteren.JsonRpc.Modules.Parity.PeerNetworkInfo).GetProperty("RemoteAddress", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<Type>(), null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            return properties;
        }

        /// <summary>
        /// On first read, Options.GetTypeInfo resolves the metadata and ??= stores it in the
        /// backing field, so later reads return the stored instance. The cast relies on the lookup
        /// returning metadata typed for AccountProofWithMeta.
        /// </summary>
        public JsonTypeInfo<global::Valteren.JsonRpc.Modules.Proof.AccountProofWithMeta> AccountProofWithMeta => _AccountProofWithMeta ??= (JsonTypeInfo<global::Valteren.JsonRpc.Modules.Proof.AccountProofWithMeta>)Options.GetTypeInfo(typeof(global::Valteren.JsonRpc.Modules.Proof.AccountProofWithMeta));

        /// <summary>
        /// Follows the same sequence as Create_PeerNetworkInfo: a converter from the options wins,
        /// otherwise the object is built by its parameterless constructor and
        /// AccountProofWithMetaPropInit supplies the properties on demand.
        /// </summary>
        private JsonTypeInfo<global::Valteren.JsonRpc.Modules.Proof.AccountProofWithMeta> Create_AccountProofWithMeta(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.JsonRpc.Modules.Proof.AccountProofWithMeta>(options, out JsonTypeInfo<global::Valteren.JsonRpc.Modules.Proof.AccountProofWithMeta> jsonTypeInfo))
            {
                JsonObjectInfoValues<global::Valteren.JsonRpc.Modules.Proof.AccountProofWithMeta> objectInfo = new()
                {
                    ObjectCreator = () => new global::Valteren.JsonRpc.Modules.Proof.AccountProofWithMeta(),
                    PropertyMetadataInitializer = _ => AccountProofWithMetaPropInit(options),
                    ConstructorAttributeProviderFactory = () => typeof(global::Valteren.JsonRpc.Modules.Proof.AccountProofWithMeta).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, global::System.Array.Empty<Type>(), null),
                };
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                // As for PeerNetworkInfo, null defers number handling to the options.
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
