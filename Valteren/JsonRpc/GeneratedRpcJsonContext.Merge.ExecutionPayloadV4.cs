/*
 * Supplies System.Text.Json serialization metadata for ExecutionPayloadV4 inside a partial
 * serializer context. The public property fetches that metadata once through the context's options
 * and caches it. Create_ExecutionPayloadV4 builds it: a converter registered in the options takes
 * precedence; otherwise the type is described as an object built by its parameterless constructor,
 * with its properties supplied by ExecutionPayloadV4PropInit.
 */
namespace Valteren.JsonRpc;

using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

internal partial class GeneratedRpcJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
{
    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Merge.Plugin.Data.ExecutionPayloadV4> ExecutionPayloadV4
    {
        // The ??= stores the first lookup in _ExecutionPayloadV4, so later reads reuse it without
        // asking the options again.
        get => _ExecutionPayloadV4 ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Merge.Plugin.Data.ExecutionPayloadV4>)Options.GetTypeInfo(typeof(global::Valteren.Merge.Plugin.Data.ExecutionPayloadV4));
    }

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Merge.Plugin.Data.ExecutionPayloadV4> Create_ExecutionPayloadV4(global::System.Text.Json.JsonSerializerOptions options)
    {
        // If the options hold a converter for this type, the info it yields is used as is and the
        // object description below is skipped.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Merge.Plugin.Data.ExecutionPayloadV4>(options, out JsonTypeInfo<global::Valteren.Merge.Plugin.Data.ExecutionPayloadV4>? jsonTypeInfo))
        {
            JsonObjectInfoValues<global::Valteren.Merge.Plugin.Data.ExecutionPayloadV4> objectInfo = new JsonObjectInfoValues<global::Valteren.Merge.Plugin.Data.ExecutionPayloadV4>
            {
                ObjectCreator = static () => new global::Valteren.Merge.Plugin.Data.ExecutionPayloadV4(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => ExecutionPayloadV4PropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory =  static () => typeof(global::Valteren.Merge.Plugin.Data.ExecutionPayloadV4).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic  | global::System.Reflection.BindingFlags.Instance, null, global::System.Type.EmptyTypes, null),
                SerializeHandler = null,
                PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                TypeClassifierFactory = null,
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Valteren.Merge.Plugin.Data.ExecutionPayloadV4>(options, objectInfo);
            // Setting default leaves number handling unspecified for this type.
            jsonTypeInfo.NumberHandling = default;
        }

        // This runs on both paths, so either info records this context as its resolver.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
