using System;
using System.Buffers;
using System.Buffers.Text;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Valteren.JsonRpc
{
    internal partial class GeneratedRpcJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        private JsonTypeInfo<global::Valteren.Core.Transaction[]>? _TransactionArray;
        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<global::Valteren.Core.Transaction[]> TransactionArray
        {
            get => _TransactionArray ??= (JsonTypeInfo<global::Valteren.Core.Transaction[]>)Options.GetTypeInfo(typeof(global::Valteren.Core.Transaction[]));
        }

        private JsonTypeInfo<global::Valteren.Core.Transaction[]> Create_TransactionArray(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Core.Transaction[]>(options, out JsonTypeInfo<global::Valteren.Core.Transaction[]> jsonTypeInfo))
            {
                JsonCollectionInfoValues<global::Valteren.Core.Transaction[]> objectInfo = new()
                {
                    ObjectCreator = null,
                    SerializeHandler = null,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };

                jsonTypeInfo = JsonMetadataServices.CreateArrayInfo<global::Valteren.Core.Transaction>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private JsonTypeInfo<global::Valteren.Core.TxFrame>? _TxFrame;
        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<global::Valteren.Core.TxFrame> TxFrame
        {
            get => _TxFrame ??= (JsonTypeInfo<global::Valteren.Core.TxFrame>)Options.GetTypeInfo(typeof(global::Valteren.Core.TxFrame));
        }

        private JsonTypeInfo<global::Valteren.Core.TxFrame> Create_TxFrame(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Core.TxFrame>(options, out JsonTypeInfo<global::Valteren.Core.TxFrame> jsonTypeInfo))
            {
                JsonObjectInfoValues<global::Valteren.Core.TxFrame> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => TxFramePropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = null,
                    SerializeHandler = null,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Valteren.Core.TxFrame>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private static JsonPropertyInfo[] TxFramePropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[10];

            properties[0] = JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.FrameMode>(
                options,
                new()
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Valteren.Core.TxFrame),
                    Converter = null,
                    Getter = static obj => ((global::Valteren.Core.TxFrame)obj).Mode,
                    Setter = null,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "Mode",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Valteren.Core.TxFrame).GetProperty("Mode", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::Valteren.Core.FrameMode), Array.Empty<Type>(), null),
                });
            properties[1] = JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.FrameFlags>(
                options,
                new()
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Valteren.Core.TxFrame),
                    Converter = null,
                    Getter = static obj => ((global::Valteren.Core.TxFrame)obj).Flags,
                    Setter = null,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "Flags",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Valteren.Core.TxFrame).GetProperty("Flags", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::Valteren.Core.FrameFlags), Array.Empty<Type>(), null),
                });
            properties[2] = JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Address>(
                options,
                new()
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Valteren.Core.TxFrame),
                    Converter = null,
                    Getter = static obj => ((global::Valteren.Core.TxFrame)obj).Target,
                    Setter = null,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "Target",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Valteren.Core.TxFrame).GetProperty("Target", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::Valteren.Core.Address), Array.Empty<Type>(), null),
                });
            properties[3] = JsonMetadataServices.CreatePropertyInfo<ulong>(
                options,
                new()
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Valteren.Core.TxFrame),
                    Converter = null,
                    Getter = static obj => ((global::Valteren.Core.TxFrame)obj).ExecutionGasLimit,
                    Setter = null,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "ExecutionGasLimit",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Valteren.Core.TxFrame).GetProperty("ExecutionGasLimit", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(ulong), Array.Empty<Type>(), null),
                });
            properties[4] = JsonMetadataServices.CreatePropertyInfo<ulong>(
                options,
                new()
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Valteren.Core.TxFrame),
                    Converter = null,
                    Getter = static obj => ((global::Valteren.Core.TxFrame)obj).StateGasLimit,
                    Setter = null,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "StateGasLimit",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Valteren.Core.TxFrame).GetProperty("StateGasLimit", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(ulong), Array.Empty<Type>(), null),
                });
            properties[5] = JsonMetadataServices.CreatePropertyInfo<ulong>(
                options,
                new()
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Valteren.Core.TxFrame),
                    Converter = null,
                    Getter = static obj => ((global::Valteren.Core.TxFrame)obj).GasLimit,
                    Setter = null,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "GasLimit",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Valteren.Core.TxFrame).GetProperty("GasLimit", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(ulong), Array.Empty<Type>(), null),
                });
            properties[6] = JsonMetadataServices.CreatePropertyInfo<global::Valteren.Int256.UInt256>(
                options,
                new()
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Valteren.Core.TxFrame),
                    Converter = null,
                    Getter = static obj => ((global::Valteren.Core.TxFrame)obj).Value,
                    Setter = null,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "Value",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Valteren.Core.TxFrame).GetProperty("Value", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::Valteren.Int256.UInt256), Array.Empty<Type>(), null),
                });
            properties[7] = JsonMetadataServices.CreatePropertyInfo<global::System.ReadOnlyMemory<byte>>(
                options,
                new()
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Valteren.Core.TxFrame),
                    Converter = null,
                    Getter = static obj => ((global::Valteren.Core.TxFrame)obj).Data,
                    Setter = null,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "Data",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Valteren.Core.TxFrame).GetProperty("Data", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::System.ReadOnlyMemory<byte>), Array.Empty<Type>(), null),
                });
            properties[8] = JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.FrameFlags>(
                options,
                new()
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Valteren.Core.TxFrame),
                    Converter = null,
                    Getter = static obj => ((global::Valteren.Core.TxFrame)obj).AllowedApproveScope,
                    Setter = null,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "AllowedApproveScope",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Valteren.Core.TxFrame).GetProperty("AllowedApproveScope", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::Valteren.Core.FrameFlags), Array.Empty<Type>(), null),
                });
            properties[9] = JsonMetadataServices.CreatePropertyInfo<bool>(
                options,
                new()
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Valteren.Core.TxFrame),
                    Converter = null,
                    Getter = static obj => ((global::Valteren.Core.TxFrame)obj).IsAtomicBatch,
                    Setter = null,
                    IgnoreCondition = null,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = null,
                    PropertyName = "IsAtomicBatch",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(global::Valteren.Core.TxFrame).GetProperty("IsAtomicBatch", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(bool), Array.Empty<Type>(), null),
                });

            return properties;
        }
        private JsonTypeInfo<global::Valteren.Core.TxFrame[]>? _TxFrameArray;
        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<global::Valteren.Core.TxFrame[]> TxFrameArray
        {
            get => _TxFrameArray ??= (JsonTypeInfo<global::Valteren.Core.TxFrame[]>)Options.GetTypeInfo(typeof(global::Valteren.Core.TxFrame[]));
        }

        private JsonTypeInfo<global::Valteren.Core.TxFrame[]> Create_TxFrameArray(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Core.TxFrame[]>(options, out JsonTypeInfo<global::Valteren.Core.TxFrame[]> jsonTypeInfo))
            {
                JsonCollectionInfoValues<global::Valteren.Core.TxFrame[]> objectInfo = new()
                {
                    ObjectCreator = null,
                    SerializeHandler = null,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };

                jsonTypeInfo = JsonMetadataServices.CreateArrayInfo<global::Valteren.Core.TxFrame>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private JsonTypeInfo<global::Valteren.Core.TxFrameSignature>? _TxFrameSignature;
        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<global::Valteren.Core.TxFrameSignature> TxFrameSignature
        {
            get => _TxFrameSignature ??= (JsonTypeInfo<global::Valteren.Core.TxFrameSignature>)Options.GetTypeInfo(typeof(global::Valteren.Core.TxFrameSignature));
        }

    }
}
