/*
 * Supplies System.Text.Json metadata so frame receipts, arrays of them and log entries can be read
 * and written through fixed delegates rather than reflection-based member access.
 * FrameReceiptForRpcPropInit describes the five receipt properties, giving Status and Logs custom
 * converters. The array and log-entry accessors cache their JsonTypeInfo in private fields and
 * fetch it through Options. The Create_ methods build that metadata, unless a converter registered
 * on the options takes over. Every info they return is stamped with this context as its
 * originating resolver.
 */
using System;
using System.Buffers;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Valteren.Blockchain.Find;
using Valteren.Core;
using Valteren.Core.Collections;
using Valteren.Core.Crypto;
using Valteren.Evm;
using Valteren.Facade.Eth;
using Valteren.Facade.Eth.RpcTransaction;
using Valteren.Facade.Proxy.Models.Simulate;
using Valteren.Int256;
using Valteren.JsonRpc.Data;
using Valteren.JsonRpc.Modules.Eth;
using Valteren.JsonRpc.Modules.Proof;
using Valteren.Merge.Plugin.Data;
using Valteren.Optimism;
using Valteren.Optimism.Cl.Rpc;
using Valteren.Optimism.ProtocolVersion;
using Valteren.Optimism.Rpc;
using Valteren.Serialization.Json;
using Valteren.State.Proofs;

#nullable disable

namespace Valteren.JsonRpc
{
    internal partial class GeneratedRpcJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {

        /// <summary>
        /// Cache for the array metadata: null until FrameReceiptForRpcArray is first read, then
        /// reused by later reads.
        /// </summary>
        private JsonTypeInfo<FrameReceiptForRpc[]>? _FrameReceiptForRpcArray;
        /// <summary>
        /// Cache for the log entry metadata, filled the same way by the LogEntryForRpc accessor.
        /// </summary>
        private JsonTypeInfo<LogEntryForRpc>? _LogEntryForRpc;

        /// <summary>
        /// Unlike the two accessors below, this keeps no cached field and calls GetTypeInfo on
        /// every read, casting the untyped result to the typed form.
        /// </summary>
        public JsonTypeInfo<FrameReceiptForRpc> FrameReceiptForRpc => (JsonTypeInfo<FrameReceiptForRpc>)GetTypeInfo(typeof(FrameReceiptForRpc));

        /// <summary>
        /// Builds the property list for FrameReceiptForRpc against the given options. The order of
        /// this array is the order the properties are written in, so Status comes first and Logs
        /// last.
        /// </summary>
        private static JsonPropertyInfo[] FrameReceiptForRpcPropInit(JsonSerializerOptions options)
        {
            // Five slots, one per info below. Indexes 0 to 4 must stay in step with the
            // assignments, or a slot is left null or overwritten.
            var properties = new JsonPropertyInfo[5];

            // JsonPropertyName is null, so the JSON name comes from PropertyName, adjusted by any
            // naming policy on the options. The byte value goes through the project's
            // ByteConverter, after ExpandConverter has been applied with these options. The
            // attribute factory looks the property up by name, type byte and no index parameters,
            // so a type change here must match the property's declared type.
            var info0 = new JsonPropertyInfoValues<byte>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(FrameReceiptForRpc),
                Converter = (JsonConverter<byte>)ExpandConverter(typeof(byte), new Valteren.Serialization.Json.ByteConverter(), options, true),
                Getter = static (obj) => ((FrameReceiptForRpc)obj).Status,
                Setter = static (obj, value) => ((FrameReceiptForRpc)obj).Status = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Status",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(FrameReceiptForRpc).GetProperty("Status", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(byte), Type.EmptyTypes, null),
            };
            // Turns the description into a live JsonPropertyInfo bound to these options.
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

            // Setter is null, so GasUsed is written on serialization but cannot be assigned when
            // reading. Any GasUsed value in incoming JSON does not reach the object. Converter is
            // null, so the default ulong handling from the options applies.
            var info1 = new JsonPropertyInfoValues<ulong>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(FrameReceiptForRpc),
                Converter = null,
                Getter = static (obj) => ((FrameReceiptForRpc)obj).GasUsed,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "GasUsed",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(FrameReceiptForRpc).GetProperty("GasUsed", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(ulong), Type.EmptyTypes, null),
            };
            // GasUsed takes slot 1, right after Status.
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

            // Unlike GasUsed, ExecutionGasUsed has a setter, so it round-trips in both directions
            // with the default ulong converter.
            var info2 = new JsonPropertyInfoValues<ulong>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(FrameReceiptForRpc),
                Converter = null,
                Getter = static (obj) => ((FrameReceiptForRpc)obj).ExecutionGasUsed,
                Setter = static (obj, value) => ((FrameReceiptForRpc)obj).ExecutionGasUsed = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ExecutionGasUsed",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(FrameReceiptForRpc).GetProperty("ExecutionGasUsed", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(ulong), Type.EmptyTypes, null),
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

            // StateGasUsed is likewise readable and writable with default number handling.
            var info3 = new JsonPropertyInfoValues<ulong>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(FrameReceiptForRpc),
                Converter = null,
                Getter = static (obj) => ((FrameReceiptForRpc)obj).StateGasUsed,
                Setter = static (obj, value) => ((FrameReceiptForRpc)obj).StateGasUsed = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "StateGasUsed",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(FrameReceiptForRpc).GetProperty("StateGasUsed", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(ulong), Type.EmptyTypes, null),
            };
            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);

            // Logs are written and read through LogsForRpcConverter as a whole list, not element
            // by element through LogEntryForRpc metadata.
            var info4 = new JsonPropertyInfoValues<IReadOnlyList<LogEntryForRpc>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(FrameReceiptForRpc),
                Converter = (JsonConverter<IReadOnlyList<LogEntryForRpc>>)ExpandConverter(typeof(IReadOnlyList<LogEntryForRpc>), new global::Valteren.JsonRpc.Data.LogsForRpcConverter(), options, true),
                Getter = static (obj) => ((FrameReceiptForRpc)obj).Logs,
                Setter = static (obj, value) => ((FrameReceiptForRpc)obj).Logs = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Logs",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(FrameReceiptForRpc).GetProperty("Logs", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(IReadOnlyList<LogEntryForRpc>), Type.EmptyTypes, null),
            };
            properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);

            return properties;
        }

        /// <summary>
        /// The null-coalescing assignment fills the cache on first read. Options.GetTypeInfo
        /// resolves the array metadata through the resolvers on those options.
        /// </summary>
        public JsonTypeInfo<FrameReceiptForRpc[]> FrameReceiptForRpcArray => _FrameReceiptForRpcArray ?? (_FrameReceiptForRpcArray = (JsonTypeInfo<FrameReceiptForRpc[]>)Options.GetTypeInfo(typeof(FrameReceiptForRpc[])));

        /// <summary>
        /// Produces metadata for FrameReceiptForRpc[], handling the element type through its own
        /// type info.
        /// </summary>
        private JsonTypeInfo<FrameReceiptForRpc[]> Create_FrameReceiptForRpcArray(JsonSerializerOptions options)
        {
            // If the options carry a converter for the array type, that converter's metadata is
            // used and the collection description below is skipped.
            if (!TryGetTypeInfoForRuntimeCustomConverter<FrameReceiptForRpc[]>(options, out JsonTypeInfo<FrameReceiptForRpc[]> jsonTypeInfo))
            {
                // ObjectCreator is null because array metadata handles creating the array itself.
                // An empty JsonPolymorphismOptions means no derived-type discriminators apply.
                var info = new JsonCollectionInfoValues<FrameReceiptForRpc[]>
                {
                    ObjectCreator = null,
                    SerializeHandler = null,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };

                jsonTypeInfo = JsonMetadataServices.CreateArrayInfo<FrameReceiptForRpc>(options, info);
                // Null number handling leaves the options' setting in force.
                jsonTypeInfo.NumberHandling = null;
            }

            // Set on both paths, so even a converter-supplied info reports this context as its
            // source.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Same lazy cache pattern as the array accessor, keyed on LogEntryForRpc.
        /// </summary>
        public JsonTypeInfo<LogEntryForRpc> LogEntryForRpc => _LogEntryForRpc ?? (_LogEntryForRpc = (JsonTypeInfo<LogEntryForRpc>)Options.GetTypeInfo(typeof(LogEntryForRpc)));

        /// <summary>
        /// Produces object metadata for LogEntryForRpc using its parameterless constructor.
        /// </summary>
        private JsonTypeInfo<LogEntryForRpc> Create_LogEntryForRpc(JsonSerializerOptions options)
        {
            // A converter on the options for LogEntryForRpc replaces the object description
            // entirely.
            if (!TryGetTypeInfoForRuntimeCustomConverter<LogEntryForRpc>(options, out JsonTypeInfo<LogEntryForRpc> jsonTypeInfo))
            {
                // Property metadata is supplied lazily by a lambda that calls
                // LogEntryForRpcPropInit with the captured options. No parameterized constructor
                // is described, so reading always starts from new LogEntryForRpc() and assigns
                // members afterwards.
                var info = new JsonObjectInfoValues<LogEntryForRpc>
                {
                    ObjectCreator = static () => new LogEntryForRpc(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => LogEntryForRpcPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(LogEntryForRpc).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, Type.EmptyTypes, null),
                    SerializeHandler = null,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };

                // Creates the object info; properties are only built when the initializer is first
                // invoked.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<LogEntryForRpc>(options, info);
                jsonTypeInfo.NumberHandling = null;
            }

            // Stamps this context as the resolver, as for the array metadata.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

    }
}
