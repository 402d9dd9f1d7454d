/*
 * Builds System.Text.Json metadata for CappedArray<int> inside the source-generated context. When
 * the runtime-converter helper yields type info, that info is used as is. Otherwise object
 * metadata is assembled from a default-value creator and the property list from
 * CappedArrayInt32PropInit. Either result is then tied back to this context.
 */
#nullable enable
using System;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Valteren.Core.Buffers;

namespace Valteren.JsonRpc;

internal partial class GeneratedRpcJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
{
	private JsonTypeInfo<CappedArray<int>> Create_CappedArrayInt32(JsonSerializerOptions options)
	{
		if (!TryGetTypeInfoForRuntimeCustomConverter<CappedArray<int>>(options, out JsonTypeInfo<CappedArray<int>> jsonTypeInfo))
		{
			JsonObjectInfoValues<CappedArray<int>> objectInfo = new JsonObjectInfoValues<CappedArray<int>>
			{
				ObjectCreator = () => default(CappedArray<int>),
				ObjectWithParameterizedConstructorCreator = null,
				PropertyMetadataInitializer = (JsonSerializerContext _) => CappedArrayInt32PropInit(options),
				ConstructorParameterMetadataInitializer = null,
				ConstructorAttributeProviderFactory = () => typeof(CappedArray<int>).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null),
				SerializeHandler = null,
				PolymorphismOptions = new JsonPolymorphismOptions(),
				TypeClassifierFactory = null
			};
			jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
			// A null NumberHandling leaves number handling to the options' own setting.
			jsonTypeInfo.NumberHandling = null;
		}
		// Records this context as the producing resolver on both the converter and object-metadata
		// paths.
		jsonTypeInfo.OriginatingResolver = this;
		return jsonTypeInfo;
	}
}
