/*
 * Supplies System.Text.Json metadata for three JSON-RPC types: arrays of Withdrawal,
 * AccountOverride and BlockOverride. Each Create_ method first asks
 * TryGetTypeInfoForRuntimeCustomConverter for metadata and builds its own only when that returns
 * false. It builds array metadata, converter-backed value metadata or object metadata through
 * JsonMetadataServices. The two public properties resolve their type once through
 * Options.GetTypeInfo and cache the result in a backing field. Every metadata object returned is
 * stamped with this context as its originating resolver.
 */
#nullable enable
#pragma warning disable CS0618 // Do not warn when using obsolete members
#pragma warning disable CS0612 // Do not warn when using obsolete members
namespace Valteren.JsonRpc
{
    internal partial class GeneratedRpcJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Withdrawal[]> Create_WithdrawalArray(global::System.Text.Json.JsonSerializerOptions options)
        {
            // A false result leaves jsonTypeInfo to be built below. A true result skips straight
            // to setting the resolver.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Core.Withdrawal[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Withdrawal[]> jsonTypeInfo))
            {
                var collectionInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Valteren.Core.Withdrawal[]>
                {
                    // Arrays need no creator delegate here. A null SerializeHandler means there is
                    // no fast-path writer, so writing goes through the metadata-driven array
                    // converter.
                    ObjectCreator = null,
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<global::Valteren.Core.Withdrawal>(options, collectionInfo);
                // Resetting NumberHandling to its default (strict) keeps this array from adding
                // quoted-number handling of its own.
                jsonTypeInfo.NumberHandling = default;
            }
            // This is set on both branches, so metadata obtained from a runtime converter also
            // reports this context as its source.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Evm.AccountOverride> AccountOverride
        {
            // With ??=, only the first read pays for Options.GetTypeInfo, and later reads return
            // the cached _AccountOverride. The cast assumes the options return metadata typed for
            // AccountOverride.
            get => _AccountOverride ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Evm.AccountOverride>)Options.GetTypeInfo(typeof(global::Valteren.Evm.AccountOverride));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Evm.AccountOverride> Create_AccountOverride(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Evm.AccountOverride>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Evm.AccountOverride> jsonTypeInfo))
            {
                // AccountOverrideConverter handles the whole value, so CreateValueInfo is used and
                // no property list is described. A new converter instance is passed through
                // ExpandConverter with the options on each call.
                global::System.Text.Json.Serialization.JsonConverter customConverter = ExpandConverter(typeof(global::Valteren.Evm.AccountOverride), new global::Valteren.Evm.AccountOverrideConverter(), options);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Valteren.Evm.AccountOverride>(options, customConverter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Evm.BlockOverride> BlockOverride
        {
            // This uses the same lazy caching as AccountOverride, stored in _BlockOverride.
            get => _BlockOverride ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Evm.BlockOverride>)Options.GetTypeInfo(typeof(global::Valteren.Evm.BlockOverride));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Evm.BlockOverride> Create_BlockOverride(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Evm.BlockOverride>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Evm.BlockOverride> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.Evm.BlockOverride>
                {
                    // BlockOverride is built with its parameterless constructor and then filled
                    // property by property, because no parameterized creator or constructor
                    // parameter metadata is given.
                    ObjectCreator = static () => new global::Valteren.Evm.BlockOverride(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => BlockOverridePropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Valteren.Evm.BlockOverride).GetConstructor(
                        global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic |
                        global::System.Reflection.BindingFlags.Instance,
                        binder: null,
                        global::System.Type.EmptyTypes,
                        modifiers: null),
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Valteren.Evm.BlockOverride>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }
            // As with the array, metadata from either branch is tagged with this context before it
            // is returned.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
#pragma warning restore CS0618 // Do not warn when using obsolete members
#pragma warning restore CS0612 // Do not warn when using obsolete members
