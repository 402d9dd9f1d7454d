/*
 * Supplies System.Text.Json serialization metadata for three types: HexBytes, IBaseFeeCalculator
 * and LogEntry. Each public property returns a JsonTypeInfo taken from Options.GetTypeInfo and
 * keeps it in a backing field, so the options are asked only once while the field is null. Each
 * Create_ method first lets a custom converter registered in the options take over the type.
 * Otherwise it describes how to construct the object and lists its properties, which are built
 * lazily through the PropInit methods. Both paths end by recording this context as the info's
 * originating resolver.
 */
namespace Valteren.JsonRpc
{
    internal partial class GeneratedRpcJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
/// <summary>
/// The `??=` stores the first lookup, so later reads return the same instance. The cast assumes the
/// options hand back metadata typed for HexBytes.
/// </summary>
public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.HexBytes> HexBytes
        {
            get => _HexBytes ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.HexBytes>)Options.GetTypeInfo(typeof(global::Valteren.Core.HexBytes));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.HexBytes> Create_HexBytes(global::System.Text.Json.JsonSerializerOptions options)
        {
            // When the options carry a custom converter for HexBytes, that converter-based info is
            // used as is. All of the object description below is skipped, and only the resolver
            // assignment after the block still applies.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Core.HexBytes>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.HexBytes> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.Core.HexBytes> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.Core.HexBytes>
                {
                    // Reading JSON starts from the parameterless constructor. Since the Bytes
                    // property below has no setter, this metadata writes Bytes out but gives it no
                    // way to be filled in on read.
                    ObjectCreator = static () => new global::Valteren.Core.HexBytes(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => HexBytesPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Valteren.Core.HexBytes).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
TypeClassifierFactory = null
};

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Valteren.Core.HexBytes>(options, objectInfo);
                // Null leaves number handling to whatever the options define.
                jsonTypeInfo.NumberHandling = null;
            }
            // Set on both paths, including converter-based info, so every result from this method
            // points back to this context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Returns a one-element array describing Bytes. JsonPropertyName is null, so the JSON name
        /// follows the options' naming policy; with a camelCase policy, "Bytes" is written as
        /// "bytes".
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] HexBytesPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[1];
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.ReadOnlyMemory<byte>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.HexBytes),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.HexBytes)obj).Bytes,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Bytes",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.HexBytes).GetProperty("Bytes", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.ReadOnlyMemory<byte>), global::System.Array.Empty<global::System.Type>(), null)
            };
            // The property info is created against the same options as the owning type, so
            // converters and policies match.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
            return properties;
        }
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.IBaseFeeCalculator> IBaseFeeCalculator
        {
            // Same caching pattern as HexBytes, keyed to the interface type.
            get => _IBaseFeeCalculator ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.IBaseFeeCalculator>)Options.GetTypeInfo(typeof(global::Valteren.Core.IBaseFeeCalculator));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.IBaseFeeCalculator> Create_IBaseFeeCalculator(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Core.IBaseFeeCalculator>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.IBaseFeeCalculator> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.Core.IBaseFeeCalculator> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.Core.IBaseFeeCalculator>
                {
                    // With no creator and no constructor of either kind, this metadata cannot
                    // produce an IBaseFeeCalculator when reading JSON.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => IBaseFeeCalculatorPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = null,
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
TypeClassifierFactory = null
};

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Valteren.Core.IBaseFeeCalculator>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] IBaseFeeCalculatorPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // A zero-length array: the interface contributes no members to serialize through this
            // metadata.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[0];
            return properties;
        }
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.LogEntry> LogEntry
        {
            get => _LogEntry ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.LogEntry>)Options.GetTypeInfo(typeof(global::Valteren.Core.LogEntry));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.LogEntry> Create_LogEntry(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Core.LogEntry>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.LogEntry> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.Core.LogEntry> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.Core.LogEntry>
                {
                    // LogEntry has no parameterless path, so reading JSON always goes through the
                    // three-argument constructor.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Valteren.Core.LogEntry((global::Valteren.Core.Address)args[0], (byte[])args[1], (global::Valteren.Core.Crypto.Hash256[])args[2]),
                    PropertyMetadataInitializer = _ => LogEntryPropInit(options),
                    ConstructorParameterMetadataInitializer = LogEntryCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Valteren.Core.LogEntry).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new[] { typeof(global::Valteren.Core.Address), typeof(byte[]), typeof(global::Valteren.Core.Crypto.Hash256[]) }, null),
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
TypeClassifierFactory = null
};

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Valteren.Core.LogEntry>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            // As with the other types, the context is recorded on both the converter path and the
            // object path.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
