/*
 * Supplies System.Text.Json source-generated contract metadata for IPEndPoint, AddressFamily and
 * BigInteger as part of a partial serializer context. Each Create_ method first asks
 * TryGetTypeInfoForRuntimeCustomConverter whether the supplied options carry a converter for the
 * type. Only when none is found does it build metadata itself: an object with a property list for
 * IPEndPoint and BigInteger, or a plain value with an enum converter for AddressFamily. Either
 * way, the result is stamped with this context as its originating resolver. The public properties
 * fetch metadata through Options.GetTypeInfo once and keep it in a backing field for later calls.
 */
using System;
using System.Buffers;
using System.Numerics;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Valteren.Blockchain.FullPruning;
using Valteren.Blockchain.Tracing.GethStyle;
using Valteren.Core;
using Valteren.Core.Crypto;
using Valteren.Consensus.Stateless;
using Valteren.Evm;
using Valteren.Facade.Eth;
using Valteren.Facade.Eth.RpcTransaction;
using Valteren.Facade.Filters;
using Valteren.Serialization.Json;
using Valteren.State.Proofs;
using Valteren.JsonRpc.Modules;
using Valteren.JsonRpc.Modules.Admin;
using Valteren.JsonRpc.Modules.DebugModule;
using Valteren.JsonRpc.Modules.Eth;
using Valteren.JsonRpc.Modules.LogIndex;
using Valteren.JsonRpc.Modules.Overlay;
using Valteren.JsonRpc.Modules.Parity;
using Valteren.JsonRpc.Modules.Proof;
using Valteren.JsonRpc.Modules.Subscribe;
using Valteren.JsonRpc.Modules.Trace;
using Valteren.JsonRpc.Modules.TxPool;
using Valteren.JsonRpc.Data;
using System.Collections.Immutable;
using System.Net;
using System.Net.Sockets;


namespace Valteren.JsonRpc
{
    internal partial class GeneratedRpcJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds IPEndPoint metadata without an ObjectCreator, so the contract holds property
        /// accessors but no way to construct a new IPEndPoint itself.
        /// </summary>
        private JsonTypeInfo<global::System.Net.IPEndPoint> Create_IPEndPoint(JsonSerializerOptions options)
        {
            // A converter registered on the options at runtime takes precedence; in that case the
            // object metadata below is skipped and only the resolver stamp further down is
            // applied.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Net.IPEndPoint>(options, out JsonTypeInfo<global::System.Net.IPEndPoint> jsonTypeInfo))
            {
                JsonObjectInfoValues<global::System.Net.IPEndPoint> objectInfo = new JsonObjectInfoValues<global::System.Net.IPEndPoint>
                {
                    // The property list is deferred: the lambda ignores its argument and runs
                    // IPEndPointPropInit with the captured options only when the metadata first
                    // asks for properties.
                    PropertyMetadataInitializer = _ => IPEndPointPropInit(options),
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::System.Net.IPEndPoint>(options, objectInfo);
                // Null means no per-type override, so number handling falls back to whatever the
                // options specify.
                jsonTypeInfo.NumberHandling = null;
            }

            // Runs on both paths, so the returned info reports this context as its source whether
            // it came from a custom converter or was built above.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Produces four property descriptors in a fixed order: Address, AddressFamily as declared
        /// on IPEndPoint, Port, then AddressFamily as declared on the base EndPoint.
        /// </summary>
        private static JsonPropertyInfo[] IPEndPointPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[4];

            var info0 = new JsonPropertyInfoValues<global::System.Net.IPAddress>
            {
                // Address is a public, non-virtual property with both a getter and a setter, so it
                // can be read and assigned through the casts below.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::System.Net.IPEndPoint),
                Converter = null,
                Getter = static obj => ((global::System.Net.IPEndPoint)obj).Address,
                Setter = static (obj, value) => ((global::System.Net.IPEndPoint)obj).Address = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Address",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::System.Net.IPEndPoint).GetProperty("Address", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::System.Net.IPAddress), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo<global::System.Net.IPAddress>(options, info0);
            // Marks Address as non-nullable for both reading and writing, so options that enforce
            // nullable annotations treat a null Address as invalid.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            // AddressFamily as IPEndPoint declares it is virtual and read-only, so Setter stays
            // null: the value is written during serialization but cannot be assigned when reading.
            var info1 = new JsonPropertyInfoValues<global::System.Net.Sockets.AddressFamily>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::System.Net.IPEndPoint),
                Converter = null,
                Getter = static obj => ((global::System.Net.IPEndPoint)obj).AddressFamily,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "AddressFamily",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::System.Net.IPEndPoint).GetProperty("AddressFamily", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::System.Net.Sockets.AddressFamily), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo<global::System.Net.Sockets.AddressFamily>(options, info1);

            // Port is an int with getter and setter; assignment goes through IPEndPoint's own
            // setter, which rejects values outside 0 to 65535.
            var info2 = new JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::System.Net.IPEndPoint),
                Converter = null,
                Getter = static obj => ((global::System.Net.IPEndPoint)obj).Port,
                Setter = static (obj, value) => ((global::System.Net.IPEndPoint)obj).Port = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Port",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::System.Net.IPEndPoint).GetProperty("Port", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(int), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo<int>(options, info2);

            // This second AddressFamily entry comes from the base EndPoint declaration; its getter
            // casts to EndPoint, but virtual dispatch still reaches the IPEndPoint override at
            // runtime.
            var info3 = new JsonPropertyInfoValues<global::System.Net.Sockets.AddressFamily>
            {
                // The attribute provider looks the property up on EndPoint rather than IPEndPoint,
                // matching by name, return type and an empty index list across public and
                // non-public instance members.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::System.Net.EndPoint),
                Converter = null,
                Getter = static obj => ((global::System.Net.EndPoint)obj).AddressFamily,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "AddressFamily",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::System.Net.EndPoint).GetProperty("AddressFamily", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::System.Net.Sockets.AddressFamily), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[3] = JsonMetadataServices.CreatePropertyInfo<global::System.Net.Sockets.AddressFamily>(options, info3);

            // The array length of four matches the entries filled above; every slot is set before
            // it is returned.
            return properties;
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<global::System.Net.Sockets.AddressFamily> AddressFamily
        {
            // Returns the cached instance when present; otherwise it resolves through Options and
            // stores the result, so the cast assumes the resolver returns the generic form for
            // AddressFamily.
            get => _AddressFamily ?? (_AddressFamily = (JsonTypeInfo<global::System.Net.Sockets.AddressFamily>)Options.GetTypeInfo(typeof(global::System.Net.Sockets.AddressFamily)));
        }

        private JsonTypeInfo<global::System.Net.Sockets.AddressFamily> Create_AddressFamily(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Net.Sockets.AddressFamily>(options, out JsonTypeInfo<global::System.Net.Sockets.AddressFamily> jsonTypeInfo))
            {
                // The enum is described as a value, not an object; the converter from
                // GetEnumConverter writes members by number under default handling, so
                // InterNetwork becomes 2.
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::System.Net.Sockets.AddressFamily>(options, JsonMetadataServices.GetEnumConverter<global::System.Net.Sockets.AddressFamily>(options));
            }

            // The same resolver stamp applies whether the custom-converter path or the enum path
            // produced the info.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<global::System.Numerics.BigInteger> BigInteger
        {
            // Same lazy pattern as AddressFamily: the first call resolves BigInteger metadata
            // through Options and later calls reuse the stored instance.
            get => _BigInteger ?? (_BigInteger = (JsonTypeInfo<global::System.Numerics.BigInteger>)Options.GetTypeInfo(typeof(global::System.Numerics.BigInteger)));
        }

        private JsonTypeInfo<global::System.Numerics.BigInteger> Create_BigInteger(JsonSerializerOptions options)
        {
            // A runtime converter for BigInteger on the options replaces the object description
            // built below.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Numerics.BigInteger>(options, out JsonTypeInfo<global::System.Numerics.BigInteger> jsonTypeInfo))
            {
                JsonObjectInfoValues<global::System.Numerics.BigInteger> objectInfo = new JsonObjectInfoValues<global::System.Numerics.BigInteger>
                {
                    // BigInteger is described as an object: the creator yields a default instance,
                    // whose value is zero, and BigIntegerPropInit supplies its properties on
                    // demand.
                    ObjectCreator = () => new global::System.Numerics.BigInteger(),
                    PropertyMetadataInitializer = _ => BigIntegerPropInit(options),
                    ConstructorAttributeProviderFactory = static () => typeof(global::System.Numerics.BigInteger).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::System.Numerics.BigInteger>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            // Stamps this context as the source on both paths, as the other Create_ methods do.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
