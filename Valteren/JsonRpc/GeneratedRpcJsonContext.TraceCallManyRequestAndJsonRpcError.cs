/*
 * Supplies System.Text.Json contract metadata for three RPC types as part of a
 * JsonSerializerContext. Each public property asks Options.GetTypeInfo for its type once and
 * caches the result. Each Create_ method builds that metadata, but first defers to any custom
 * converter registered at runtime in the options. The trace-call-many request is described as an
 * object with a single read-only Calls list. The trace-typed transaction is handled wholly by its
 * own nested converter, and the error type is built as a plain object whose properties are filled
 * in on demand.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Immutable;
using System.Net.Http;
using System.Net.WebSockets;
using System.Text.Unicode;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;

using Valteren.Blockchain.FullPruning;
using Valteren.Consensus.Stateless;
using Valteren.Db;
using Valteren.Evm.State;
using Valteren.Facade.Eth.RpcTransaction;
using Valteren.Facade.Proxy.Models;
using Valteren.Facade.Proxy.Models.Simulate;
using Valteren.Crypto;
using Valteren.Int256;
using Valteren.JsonRpc;

using System.Numerics;
using Valteren.State.Proofs;
using Valteren.Core.Extensions;

namespace Valteren.JsonRpc
{
    internal partial class GeneratedRpcJsonContext : JsonSerializerContext
    {
        /// <summary>
        /// Builds the property table for TraceCallManyRequest; the array length of one matches the
        /// single Calls entry filled below, so another property needs a larger array and a new
        /// index.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] TraceCallManyRequestPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[1];

            // Calls gets a getter but no setter, so this metadata gives the serializer no way to
            // assign it when reading; a null Converter leaves the list's converter to be resolved
            // from the options.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Collections.ArrayPoolList<global::Valteren.JsonRpc.Data.TransactionForRpcWithTraceTypes>?>()
            {
                // JsonPropertyName is null, so the JSON name derives from "Calls" through any
                // naming policy in the options; the attribute provider runs reflection only when
                // invoked, matching the instance property typed as the list with no index
                // parameters.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Data.TraceCallManyRequest),
                Converter = null,
                Getter = static obj => ((global::Valteren.JsonRpc.Data.TraceCallManyRequest)obj).Calls,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Calls",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Data.TraceCallManyRequest).GetProperty("Calls", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Valteren.Core.Collections.ArrayPoolList<global::Valteren.JsonRpc.Data.TransactionForRpcWithTraceTypes>), global::System.Array.Empty<global::System.Type>(), null),
            };
            // CreatePropertyInfo binds these values to the given options, producing the property
            // object the serializer actually uses.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Collections.ArrayPoolList<global::Valteren.JsonRpc.Data.TransactionForRpcWithTraceTypes>?>(options, info0);
            // Marks the getter as non-nullable, so when the options enforce nullable annotations a
            // null Calls is rejected during serialization instead of being written as null.
            properties[0].IsGetNullable = false;

            return properties;
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Data.TransactionForRpcWithTraceTypes> TransactionForRpcWithTraceTypes
        {
            // The first read resolves the metadata through Options and ??= stores it, so later
            // reads reuse the same instance; the cast holds because the lookup asks for exactly
            // this type.
            get => _TransactionForRpcWithTraceTypes ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Data.TransactionForRpcWithTraceTypes>)Options.GetTypeInfo(typeof(global::Valteren.JsonRpc.Data.TransactionForRpcWithTraceTypes));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Data.TransactionForRpcWithTraceTypes> Create_TransactionForRpcWithTraceTypes(global::System.Text.Json.JsonSerializerOptions options)
        {
            // A converter for this type found at runtime in the options wins; only when none
            // exists does the type's own converter get used.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.JsonRpc.Data.TransactionForRpcWithTraceTypes>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Data.TransactionForRpcWithTraceTypes> jsonTypeInfo))
            {
                // ExpandConverter wraps the nested TransactionForRpcWithTraceTypesConverter.
                // CreateValueInfo then treats the type as an opaque value, so no property metadata
                // is built and that converter alone decides the JSON shape.
                global::System.Text.Json.Serialization.JsonConverter converter = ExpandConverter(typeof(global::Valteren.JsonRpc.Data.TransactionForRpcWithTraceTypes), new global::Valteren.JsonRpc.Data.TransactionForRpcWithTraceTypes.TransactionForRpcWithTraceTypesConverter(), options, true);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Valteren.JsonRpc.Data.TransactionForRpcWithTraceTypes>(options, converter);
            }
            
            // Records this context as the source of the metadata on both the runtime-converter
            // path and the default path.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Error> Valteren_JsonRpc_Error
        {
            get => _Valteren_JsonRpc_Error ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Error>)Options.GetTypeInfo(typeof(global::Valteren.JsonRpc.Error));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Error> Create_Valteren_JsonRpc_Error(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.JsonRpc.Error>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Error> jsonTypeInfo))
            {
                // Error is described as an object with no parameterized constructor and no
                // serialize handler, so both reading and writing go through the per-property
                // metadata.
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.JsonRpc.Error>()
                {
                    // New instances come from the parameterless constructor. Property metadata
                    // comes lazily from Valteren_JsonRpc_ErrorPropInit using the options captured
                    // by this method, and the empty polymorphism options declare no derived types.
                    ObjectCreator = static () => new global::Valteren.JsonRpc.Error(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => Valteren_JsonRpc_ErrorPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Error).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions
                    {
                    },
                    TypeClassifierFactory = null,
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Valteren.JsonRpc.Error>(options, objectInfo);
                // Null number handling leaves numeric reading and writing to the options' own
                // setting.
                jsonTypeInfo.NumberHandling = null;
            }
            
            // As with the transaction type, the context is stamped as the originating resolver
            // before the metadata is returned.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
