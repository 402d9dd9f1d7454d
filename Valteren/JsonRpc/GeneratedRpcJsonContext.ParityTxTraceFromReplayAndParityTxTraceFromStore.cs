/*
 * Supplies System.Text.Json contract metadata for two trace result types on the RPC JSON context.
 * Each type has a public property that asks Options for its metadata on first read and caches it
 * in a backing field, and a private factory that builds that metadata. Both factories first use a
 * converter that the options supply at runtime, if there is one. Otherwise the replay type is read
 * and written wholly by its own converter, while the store type is described as an object whose
 * property list comes from a separate initializer.
 */
#pragma warning disable 618
#pragma warning disable CS8765 // Nullability of type of parameter doesn't match overridden member (possibly because of nullability attributes).
#pragma warning disable CS8767
#pragma warning disable CA1507

namespace Valteren.JsonRpc
{
    internal partial class GeneratedRpcJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromReplay> ParityTxTraceFromReplay
        {
            // The ??= assignment stores the first result in the backing field, so later reads skip
            // the Options lookup and the cast.
            get => _ParityTxTraceFromReplay ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromReplay>)Options.GetTypeInfo(typeof(global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromReplay));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromReplay> Create_ParityTxTraceFromReplay(global::System.Text.Json.JsonSerializerOptions options)
        {
            global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromReplay> jsonTypeInfo;
            // If the options already carry a converter for this type, that metadata is kept and
            // neither branch below runs.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromReplay>(options, out jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.JsonConverter converter = ExpandConverter(typeof(global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromReplay), new global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromReplayJsonConverter(), options, true);
                // Value info carries no property metadata, so every field of the replay trace is
                // written and read only through the converter.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromReplay>(options, converter);
            }
            // This is set on both paths, so metadata taken from a runtime converter is also tagged
            // as coming from this context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore> ParityTxTraceFromStore
        {
            get => _ParityTxTraceFromStore ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore>)Options.GetTypeInfo(typeof(global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore> Create_ParityTxTraceFromStore(global::System.Text.Json.JsonSerializerOptions options)
        {
            global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore> jsonTypeInfo;
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore>(options, out jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore>
                {
                    // Both creators are null, so this metadata offers no way to build a new
                    // instance of the store trace.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ParityTxTraceFromStorePropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = null,
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore>(options, objectInfo);
                // A null value sets no number handling for this type itself.
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
