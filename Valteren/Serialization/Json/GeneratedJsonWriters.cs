using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Valteren.Serialization.Json;

/// <summary>Helpers shared by the generated writers (<see cref="GeneratedJsonWriter{T, TState}"/>).</summary>
public static class GeneratedJsonWriters
{
    /// <summary>The writers emit plain objects; reference preservation ($id/$ref) needs the serializer itself.</summary>
    public static bool SupportsOptions(JsonSerializerOptions options) => options.ReferenceHandler is null;

    /// <summary>
    /// Resolves the JSON name of every contract entry from <paramref name="metadataOptions"/>' contract of
    /// <typeparamref name="T"/>, so the writer names and orders properties as the serializer does. Returns null when
    /// that contract is not the writer's: another member count, order, name or type, or members whose date attributes
    /// only the serializer applies. <paramref name="propertyConverters"/> gets each member's own converter, or null.
    /// </summary>
    public static JsonEncodedText[]? GetPropertyNames<T>(JsonSerializerOptions options, JsonSerializerOptions metadataOptions,
        GeneratedJsonProperty[] contract, bool hasUseDateTimeOffset, bool hasUseUnixTime, out JsonConverter?[] propertyConverters)
    {
        propertyConverters = new JsonConverter?[contract.Length];
        if (hasUseDateTimeOffset || hasUseUnixTime) return null;
        if (!metadataOptions.TryGetTypeInfo(typeof(T), out JsonTypeInfo? typeInfo) || typeInfo.Kind != JsonTypeInfoKind.Object) return null;

        IList<JsonPropertyInfo> properties = typeInfo.Properties;
        if (properties.Count != contract.Length) return null;

        JsonEncodedText[] names = new JsonEncodedText[contract.Length];
        for (int i = 0; i < contract.Length; i++)
        {
            JsonPropertyInfo property = properties[i];
            GeneratedJsonProperty entry = contract[i];
            string? memberName = (property.AttributeProvider as MemberInfo)?.Name;
            bool sameMember = memberName is not null
                ? memberName == entry.Name
                : property.Name == (entry.JsonName ?? metadataOptions.PropertyNamingPolicy?.ConvertName(entry.Name) ?? entry.Name);
            if (!sameMember || property.PropertyType != entry.PropertyType) return null;

            names[i] = JsonEncodedText.Encode(property.Name, options.Encoder);
            propertyConverters[i] = property.CustomConverter
                ?? (entry.ConverterType is null ? null : Activator.CreateInstance(entry.ConverterType) as JsonConverter);
        }

        return names;
    }

    /// <summary>
    /// The converter for <typeparamref name="T"/>: the member's own one if given, else the one the options use. False
    /// when the options have none or it does not convert <typeparamref name="T"/>.
    /// </summary>
    public static bool TryGetConverter<T>(JsonConverter? propertyConverter, JsonSerializerOptions options, out JsonConverter? converter)
    {
        converter = null;
        JsonConverter? candidate = propertyConverter;
        try
        {
            candidate ??= options.GetConverter(typeof(T));
            if (candidate is JsonConverterFactory factory) candidate = factory.CreateConverter(typeof(T), options);
        }
        catch (Exception e) when (e is NotSupportedException or InvalidOperationException)
        {
            return false;
        }

        if (candidate is not JsonConverter<T>) return false;
        converter = candidate;
        return true;
    }

    /// <summary>The depth limit the serializer applies: the options' MaxDepth, 64 when it is 0.</summary>
    public static int GetMaxDepth(JsonSerializerOptions options) => options.MaxDepth == 0 ? 64 : options.MaxDepth;

    [DoesNotReturn]
    public static void ThrowMaxDepthExceeded(int maxDepth) =>
        throw new JsonException($"The JSON being written exceeds the maximum depth of {maxDepth}.");
}
