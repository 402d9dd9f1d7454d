/*
 * Supplies System.Text.Json serialization metadata for Transaction arrays and TxFrame objects as
 * part of a source-generated serializer context. Each public property returns a cached
 * JsonTypeInfo, filling the cache on first read through Options.GetTypeInfo, which resolves the
 * type through the options' resolver chain. Each Create_ method first looks for a custom converter
 * registered on the options at runtime and builds metadata from scratch only when none applies.
 * Either way, the result is tagged with this context as its originating resolver.
 */
#pragma warning disable
#nullable enable
namespace Valteren.JsonRpc
{
    internal partial class GeneratedRpcJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Transaction[]> TransactionArray => _TransactionArray ?? (_TransactionArray = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Transaction[]>)Options.GetTypeInfo(typeof(global::Valteren.Core.Transaction[])));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Transaction[]> Create_TransactionArray(global::System.Text.Json.JsonSerializerOptions options)
        {
            // A runtime converter takes precedence over generated metadata, so a converter added
            // to the options for Transaction[] replaces the whole block below.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Core.Transaction[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Transaction[]> jsonTypeInfo))
            {
                // A null SerializeHandler means no fast-path writer is used, so serialization goes
                // through element-by-element metadata instead.
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Valteren.Core.Transaction[]> objectInfo = new()
                {
                    ObjectCreator = null,
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };

                // CreateArrayInfo handles array construction itself, which is why no ObjectCreator
                // is supplied.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<global::Valteren.Core.Transaction>(options, objectInfo);
                // Null leaves number handling to the value inherited from the options rather than
                // overriding it for this type.
                jsonTypeInfo.NumberHandling = null;
            }
            // Recording this context lets the library tell which resolver produced the metadata,
            // whichever branch created it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.TxFrame> TxFrame => _TxFrame ?? (_TxFrame = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.TxFrame>)Options.GetTypeInfo(typeof(global::Valteren.Core.TxFrame)));

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.TxFrame> Create_TxFrame(global::System.Text.Json.JsonSerializerOptions options)
        {
            // Same precedence rule as for Transaction[]: a runtime converter for TxFrame bypasses
            // the property-based contract.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Core.TxFrame>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.TxFrame> jsonTypeInfo))
            {
                // The property initializer is a lambda, so TxFramePropInit runs only when the
                // library first needs the property list, not when this method runs.
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.Core.TxFrame> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => TxFramePropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = null,
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Valteren.Core.TxFrame>(options, objectInfo);
                // Null defers number handling to the options, as for the array contract.
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
#pragma warning restore
