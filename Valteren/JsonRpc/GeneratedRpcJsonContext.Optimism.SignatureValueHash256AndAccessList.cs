/*
 * Supplies System.Text.Json source-generated serialization metadata for a signature type, a
 * 256-bit hash value type in plain, nullable and array forms, and an access-list type, as one
 * slice of a partial serializer context. Each public property fetches its JsonTypeInfo through
 * Options.GetTypeInfo the first time it is read and caches it in a backing field. The Create_
 * methods build that info only when the options supply no runtime custom converter for the type,
 * and in both cases they mark this context as the originating resolver. Property lists are built
 * through PropInit methods that are handed over as initializers, and the reflection lookups for
 * attributes sit inside factory lambdas, so neither runs when the metadata is created.
 */
using System;
using System.Buffers;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Converters;
using System.Text.Json.Serialization.Metadata;
using Valteren.Serialization.Json;
using Valteren.Int256;
using Valteren.Core;
using Valteren.Core.Eip2930;
using Valteren.Core.Extensions;
using Valteren.Core.Specs;
using Valteren.Blockchain.Find;
using Valteren.Crypto;
using Valteren.Logging;
using Valteren.Blockchain.Filters.Topics;
using Valteren.State;
using Valteren.Core.Caching;
using Valteren.Merge.Plugin.Data;
using Valteren.JsonRpc.Modules.Proof;
using Valteren.Network.P2P.Subprotocols.Eth.V63;
using Valteren.TxPool;
using Valteren.Core.Collections;
using Valteren.Facade.Filters;
using Valteren.Core.Crypto;
using Valteren.Core.Resettables;
using Valteren.Evm;
using Valteren.State.Proofs;
using Valteren.Consensus.Processing;
using Valteren.Facade.Eth.RpcTransaction;
using Valteren.Merge.Plugin;
using Valteren.Facade.Proxy.Models.Simulate;
using Valteren.JsonRpc.Modules.Eth.GasPrice;
using Valteren.TxPool.Collections;
using Valteren.Consensus.Transactions;
using Valteren.JsonRpc.Data;
using Valteren.Facade.Proxy.Models;
using Valteren.Consensus.Validators;
using Valteren.Facade.Eth;
using Valteren.Config;
using Valteren.JsonRpc.Modules.Eth;
using Valteren.Optimism;
using Valteren.Optimism.ProtocolVersion;
using Valteren.Optimism.Rpc;
using Valteren.Core.ExecutionRequest;

namespace Valteren.JsonRpc
{
#nullable disable annotations
    internal partial class GeneratedRpcJsonContext : JsonSerializerContext
#nullable enable annotations
    {
        /// <summary>
        /// Builds eight property descriptors for Signature: seven read through a Signature cast and
        /// one read through a MemoryManager&lt;byte&gt; cast. Only V has a setter, so on
        /// deserialization only V can be assigned, while the get-only properties are written out
        /// but not set from incoming JSON.
        /// </summary>
        private static JsonPropertyInfo[] SignaturePropInit(JsonSerializerOptions options)
        {
            // The length must match the eight slots filled below, indexes 0 to 7; a slot left
            // unassigned would hold null in the returned array.
            JsonPropertyInfo[] properties = new JsonPropertyInfo[8];
            // Memory is read from a Signature cast and flagged virtual; Converter is null, so the
            // converter for Memory<byte> is looked up from the options at run time.
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<global::System.Memory<byte>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Valteren.Core.Crypto.Signature),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.Crypto.Signature)obj).Memory,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Memory",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Crypto.Signature).GetProperty("Memory", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(global::System.Memory<byte>), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            });
            // V is the only entry with a Setter, which is what makes it writable when JSON is read
            // into a Signature.
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<ulong>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Crypto.Signature),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.Crypto.Signature)obj).V,
                Setter = static (obj, value) => ((global::Valteren.Core.Crypto.Signature)obj).V = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "V",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Crypto.Signature).GetProperty("V", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(ulong), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            });
            // ChainId is a nullable ulong, and IgnoreCondition is null, so whether a null value is
            // written or skipped follows the DefaultIgnoreCondition of the options.
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<ulong?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Crypto.Signature),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.Crypto.Signature)obj).ChainId,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ChainId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Crypto.Signature).GetProperty("ChainId", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(ulong?), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            });
            // RecoveryId is a byte; with NumberHandling left null, the options decide whether it
            // may be read from or written as a JSON string.
            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<byte>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Crypto.Signature),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.Crypto.Signature)obj).RecoveryId,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RecoveryId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Crypto.Signature).GetProperty("RecoveryId", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(byte), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            });
            // R is exposed as Memory<byte>, so its JSON form depends entirely on whichever
            // Memory<byte> converter the options resolve.
            properties[4] = JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<global::System.Memory<byte>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Crypto.Signature),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.Crypto.Signature)obj).R,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "R",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Crypto.Signature).GetProperty("R", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(global::System.Memory<byte>), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            });
            // S follows the same path as R: it is get-only, its converter comes from the options,
            // and it has no setter, so it is ignored on deserialization.
            properties[5] = JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<global::System.Memory<byte>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Crypto.Signature),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.Crypto.Signature)obj).S,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "S",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Crypto.Signature).GetProperty("S", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(global::System.Memory<byte>), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            });
            // BytesWithRecovery returns a fresh or stored byte array from Signature; it is
            // serialized through the byte[] converter resolved from the options.
            properties[6] = JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<byte[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.Crypto.Signature),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.Crypto.Signature)obj).BytesWithRecovery,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "BytesWithRecovery",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Crypto.Signature).GetProperty("BytesWithRecovery", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(byte[]), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            });
            // Marks the getter as non-nullable, so when the options respect nullable annotations a
            // null from BytesWithRecovery is rejected while writing instead of being emitted as
            // JSON null.
            properties[6].IsGetNullable = false;
            // This Memory entry is declared on MemoryManager<byte>, and its getter casts the
            // serialized instance to that type, so it only works for Signature objects that can be
            // used as a MemoryManager<byte>.
            properties[7] = JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<global::System.Memory<byte>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::System.Buffers.MemoryManager<byte>),
                Converter = null,
                Getter = static obj => ((global::System.Buffers.MemoryManager<byte>)obj).Memory,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Memory",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::System.Buffers.MemoryManager<byte>).GetProperty("Memory", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(global::System.Memory<byte>), types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
            });
            // Unless order attributes say otherwise, the order of this array sets the order in
            // which the properties appear in the output.
            return properties;
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<global::Valteren.Core.Crypto.ValueHash256> ValueHash256 => _ValueHash256 ??= (JsonTypeInfo<global::Valteren.Core.Crypto.ValueHash256>)Options.GetTypeInfo(typeof(global::Valteren.Core.Crypto.ValueHash256));

        /// <summary>
        /// Builds the contract for ValueHash256, which ValueHash256 below reaches through
        /// Options.GetTypeInfo and then caches.
        /// </summary>
        private JsonTypeInfo<global::Valteren.Core.Crypto.ValueHash256> Create_ValueHash256(JsonSerializerOptions options)
        {
            // A converter registered in the options for ValueHash256 takes precedence; in that
            // case the object contract below is never built and the converter handles reading and
            // writing.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Core.Crypto.ValueHash256>(options, out JsonTypeInfo<global::Valteren.Core.Crypto.ValueHash256> jsonTypeInfo))
            {
                JsonObjectInfoValues<global::Valteren.Core.Crypto.ValueHash256> objectInfo = new JsonObjectInfoValues<global::Valteren.Core.Crypto.ValueHash256>()
                {
                    // ValueHash256 is created as default, a zero-initialized value, because no
                    // parameterized constructor is described (the parameterized creator is null).
                    ObjectCreator = static () => default(global::Valteren.Core.Crypto.ValueHash256),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ValueHash256PropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Valteren.Core.Crypto.ValueHash256).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, types: global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = null,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };

                // CreateObjectInfo combines the creator, the empty property list and the
                // polymorphism settings into the final contract for the value type.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Valteren.Core.Crypto.ValueHash256>(options, objectInfo);
                // Null number handling leaves numeric formatting to the options, although with no
                // properties described nothing numeric is serialized here.
                jsonTypeInfo.NumberHandling = null;
            }

            // Set on both branches, so even converter-based info records this context as the
            // resolver that produced it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Returns an empty array; this is the reason ValueHash256 has no JSON members when no
        /// custom converter is present.
        /// </summary>
        private static JsonPropertyInfo[] ValueHash256PropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[0];
            return properties;
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<global::Valteren.Core.Crypto.ValueHash256?> NullableValueHash256 => _NullableValueHash256 ??= (JsonTypeInfo<global::Valteren.Core.Crypto.ValueHash256?>)Options.GetTypeInfo(typeof(global::Valteren.Core.Crypto.ValueHash256?));

        /// <summary>
        /// Builds the contract for ValueHash256? by wrapping the converter of the underlying
        /// ValueHash256.
        /// </summary>
        private JsonTypeInfo<global::Valteren.Core.Crypto.ValueHash256?> Create_NullableValueHash256(JsonSerializerOptions options)
        {
            // As for the non-nullable form, a runtime converter for the nullable type itself
            // replaces the wrapped converter below.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Core.Crypto.ValueHash256?>(options, out JsonTypeInfo<global::Valteren.Core.Crypto.ValueHash256?> jsonTypeInfo))
            {
                // The nullable converter writes JSON null for a missing value and otherwise hands
                // the value to the ValueHash256 converter; reading JSON null gives null.
                JsonConverter converter = JsonMetadataServices.GetNullableConverter<global::Valteren.Core.Crypto.ValueHash256>(options);
                // CreateValueInfo is used instead of object info because the converter does all of
                // the work and there are no properties to describe.
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::Valteren.Core.Crypto.ValueHash256?>(options, converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<global::Valteren.Core.Crypto.ValueHash256[]> ValueHash256Array => _ValueHash256Array ??= (JsonTypeInfo<global::Valteren.Core.Crypto.ValueHash256[]>)Options.GetTypeInfo(typeof(global::Valteren.Core.Crypto.ValueHash256[]));

        /// <summary>
        /// Builds the contract for ValueHash256[], whose elements are handled by the ValueHash256
        /// contract that the options resolve.
        /// </summary>
        private JsonTypeInfo<global::Valteren.Core.Crypto.ValueHash256[]> Create_ValueHash256Array(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Core.Crypto.ValueHash256[]>(options, out JsonTypeInfo<global::Valteren.Core.Crypto.ValueHash256[]> jsonTypeInfo))
            {
                JsonCollectionInfoValues<global::Valteren.Core.Crypto.ValueHash256[]> collectionInfo = new JsonCollectionInfoValues<global::Valteren.Core.Crypto.ValueHash256[]>()
                {
                    // ObjectCreator stays null because the array converter collects the elements
                    // first and only then allocates an array of the final length.
                    ObjectCreator = null,
                    SerializeHandler = null,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };

                // With no custom converter, each element goes through the ValueHash256 contract
                // above, so an array of three hashes is written as three empty objects.
                jsonTypeInfo = JsonMetadataServices.CreateArrayInfo<global::Valteren.Core.Crypto.ValueHash256>(options, collectionInfo);
                // Null number handling on the array leaves that decision to the options and the
                // element contract.
                jsonTypeInfo.NumberHandling = null;
            }

            // As in the other Create_ methods, the resolver is recorded after either branch so
            // that this info is tied to this context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<global::Valteren.Core.Eip2930.AccessList> AccessList
        {
            // The first read resolves the AccessList contract through the options and stores it in
            // the backing field; later reads return the stored info.
            get
            {
                // The cast relies on Options.GetTypeInfo returning the generic JsonTypeInfo for
                // exactly the AccessList type that is requested.
                return _AccessList ??= (JsonTypeInfo<global::Valteren.Core.Eip2930.AccessList>)Options.GetTypeInfo(typeof(global::Valteren.Core.Eip2930.AccessList));
            }
        }
    }
}
