/*
 * Supplies System.Text.Json serialization contracts for DateTimeOffset, nullable DateTimeOffset,
 * Guid, Memory<byte> and IPAddress within a JSON serializer context. Each public property fetches
 * its contract through Options.GetTypeInfo on first use and caches it in a backing field. Each
 * private Create_ method builds the contract for a given options instance. It first lets the
 * helper supply a contract from a converter configured at run time, falls back to a built-in
 * converter or, for IPAddress, object metadata, and then stamps this context as the originating
 * resolver.
 */
#nullable disable

#pragma warning disable 618, 649, 162, IL2026, IL3050

namespace Valteren.JsonRpc
{
    internal partial class GeneratedRpcJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.DateTimeOffset> Create_DateTimeOffset(global::System.Text.Json.JsonSerializerOptions options)
        {
            // A contract from the helper takes precedence, so a converter registered on the
            // options overrides the default handling below.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.DateTimeOffset>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.DateTimeOffset> jsonTypeInfo))
            {
                // The built-in DateTimeOffset converter reads and writes the value as a single
                // JSON string rather than as an object with members.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.DateTimeOffset>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.DateTimeOffsetConverter);
            }
            // This runs on both branches, so even a contract that comes from a run-time converter
            // is attributed to this context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
#nullable disable annotations // Marking the property type as nullable-oblivious.
#pragma warning disable 8614
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.DateTimeOffset?> NullableDateTimeOffset
        {
            // The lookup goes through the options rather than calling
            // Create_NullableDateTimeOffset directly, so the options' own resolver chain and cache
            // decide which contract is returned. The ??= means the cast and lookup happen only
            // while the backing field is still null.
            get => _NullableDateTimeOffset ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.DateTimeOffset?>)Options.GetTypeInfo(typeof(global::System.DateTimeOffset?));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.DateTimeOffset?> Create_NullableDateTimeOffset(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.DateTimeOffset?>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.DateTimeOffset?> jsonTypeInfo))
            {
                // The nullable converter wraps the options' DateTimeOffset converter, so a null
                // value maps to JSON null and a non-null value is handled exactly like a plain
                // DateTimeOffset.
                global::System.Text.Json.Serialization.JsonConverter converter = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<global::System.DateTimeOffset>(options);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.DateTimeOffset?>(options, converter);
            }            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

#nullable disable annotations // Marking the property type as nullable-oblivious.
#pragma warning disable 8614
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Guid> Guid
        {
            get => _Guid ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Guid>)Options.GetTypeInfo(typeof(global::System.Guid));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Guid> Create_Guid(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Guid>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Guid> jsonTypeInfo))
            {
                // The built-in Guid converter writes the Guid as a JSON string.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.Guid>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GuidConverter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

#nullable disable annotations // Marking the property type as nullable-oblivious.
#pragma warning disable 8614
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Memory<byte>> MemoryByte
        {
            // As with the other properties, the first read caches the contract and later reads
            // return the stored instance.
            get => _MemoryByte ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Memory<byte>>)Options.GetTypeInfo(typeof(global::System.Memory<byte>));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Memory<byte>> Create_MemoryByte(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Memory<byte>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Memory<byte>> jsonTypeInfo))
            {
                // The built-in Memory<byte> converter reads and writes the bytes as one Base64
                // JSON string, not as an array of numbers.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.Memory<byte>>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.MemoryByteConverter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

#nullable disable annotations // Marking the property type as nullable-oblivious.
#pragma warning disable 8614
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Net.IPAddress> IPAddress
        {
            get => _IPAddress ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Net.IPAddress>)Options.GetTypeInfo(typeof(global::System.Net.IPAddress));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Net.IPAddress> Create_IPAddress(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Net.IPAddress>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Net.IPAddress> jsonTypeInfo))
            {
                // IPAddress has no built-in value converter, so it is described as an object whose
                // contract comes from its properties.
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::System.Net.IPAddress> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::System.Net.IPAddress>
                {
                    // With no creator and no constructor metadata, this contract gives the
                    // serializer no way to construct an IPAddress when reading.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => IPAddressPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = null,
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };

                // The property initializer is only a delegate, so IPAddressPropInit runs when the
                // serializer first needs the property list, not here. Because SerializeHandler is
                // null, writing goes through that property metadata. The empty polymorphism
                // options register no derived types.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::System.Net.IPAddress>(options, objectInfo);
                // A null number handling leaves the choice to the options instead of setting a
                // rule for this type.
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
