/*
 * Supplies System.Text.Json serialization metadata for nullable and array forms of UInt256 and for
 * the AccessListResultForRpc value type. Each public property fetches its metadata from
 * Options.GetTypeInfo on first read and keeps the cast result in a backing field, so later reads
 * return the same instance. Each Create_ method builds metadata for a given options instance. It
 * uses whatever TryGetTypeInfoForRuntimeCustomConverter yields, and otherwise assembles a
 * nullable, array or object description through JsonMetadataServices. Property descriptors for
 * AccessListResultForRpc are built only when the serializer first needs them, through
 * AccessListResultForRpcPropInit.
 */
namespace Valteren.JsonRpc
{
    internal partial class GeneratedRpcJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Int256.UInt256?> NullableUInt256
        {
            // The ??= means GetTypeInfo runs only while the field is still null. Two threads
            // reading this for the first time at once may both call it, and the later write
            // replaces the earlier one.
            get => _NullableUInt256 ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Int256.UInt256?>)Options.GetTypeInfo(typeof(global::Valteren.Int256.UInt256?));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Int256.UInt256?> Create_NullableUInt256(global::System.Text.Json.JsonSerializerOptions options)
        {
            // When TryGetTypeInfoForRuntimeCustomConverter returns true, its metadata is used as
            // is and the default nullable wrapper below is never built.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Int256.UInt256?>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Int256.UInt256?> jsonTypeInfo))
            {
                // GetNullableConverter wraps the converter the options resolve for UInt256. A JSON
                // null then reads as a null UInt256?, and any other token is handed to the UInt256
                // converter.
                global::System.Text.Json.Serialization.JsonConverter<global::Valteren.Int256.UInt256?> customConverter = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<global::Valteren.Int256.UInt256>(options);
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Valteren.Int256.UInt256?>(options, customConverter);
            }
            // This is set on both branches, so runtime-converter metadata also records this
            // context as the resolver it came from.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Int256.UInt256[]> UInt256Array
        {
            get => _UInt256Array ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Int256.UInt256[]>)Options.GetTypeInfo(typeof(global::Valteren.Int256.UInt256[]));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Int256.UInt256[]> Create_UInt256Array(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Int256.UInt256[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Int256.UInt256[]> jsonTypeInfo))
            {
                // ObjectCreator stays null because the array converter builds the UInt256[] itself
                // from the elements it reads. A null SerializeHandler keeps writing on the
                // metadata-driven path, with each element going through the UInt256 converter.
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Valteren.Int256.UInt256[]> collectionInfo = new()
                {
                    ObjectCreator = null,
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<global::Valteren.Int256.UInt256>(options, collectionInfo);
                // A null NumberHandling makes the array follow whatever number handling is
                // configured on the options.
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Data.AccessListResultForRpc> AccessListResultForRpc
        {
            get => _AccessListResultForRpc ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Data.AccessListResultForRpc>)Options.GetTypeInfo(typeof(global::Valteren.JsonRpc.Data.AccessListResultForRpc));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Data.AccessListResultForRpc> Create_AccessListResultForRpc(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.JsonRpc.Data.AccessListResultForRpc>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Data.AccessListResultForRpc> jsonTypeInfo))
            {
                // ObjectCreator calls the parameterless constructor before properties are filled
                // in. PropertyMetadataInitializer captures options and delays
                // AccessListResultForRpcPropInit until the serializer asks for properties.
                // ConstructorAttributeProviderFactory looks up that parameterless instance
                // constructor by reflection only when its attributes are requested.
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.JsonRpc.Data.AccessListResultForRpc> objectInfo = new()
                {
                    ObjectCreator = static () => new global::Valteren.JsonRpc.Data.AccessListResultForRpc(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => AccessListResultForRpcPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Data.AccessListResultForRpc).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Valteren.JsonRpc.Data.AccessListResultForRpc>(options, objectInfo);
                // A null NumberHandling here lets the object follow the number handling set on the
                // options.
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Builds the three property descriptors in the order AccessList, GasUsed, Error. Each
        /// getter casts the boxed object and reads from that copy. Each setter uses Unsafe.Unbox to
        /// get a reference into the box, which only compiles because AccessListResultForRpc is a
        /// struct. Writing through that reference keeps the value in the boxed instance being
        /// filled during deserialization, rather than in a copy that is thrown away.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] AccessListResultForRpcPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];

            // JsonPropertyName is null, so the JSON name is PropertyName passed through any naming
            // policy on the options. For example, a camel-case policy would turn AccessList into
            // accessList.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Facade.Eth.RpcTransaction.AccessListForRpc> info26 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Data.AccessListResultForRpc),
                Converter = null,
                Getter = static (obj) => ((global::Valteren.JsonRpc.Data.AccessListResultForRpc)obj).AccessList,
                Setter = static (obj, value) => __set_AccessListResultForRpc_AccessList(ref global::System.Runtime.CompilerServices.Unsafe.Unbox<global::Valteren.JsonRpc.Data.AccessListResultForRpc>(obj), value),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "AccessList",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Data.AccessListResultForRpc).GetProperty("AccessList", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Facade.Eth.RpcTransaction.AccessListForRpc), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Facade.Eth.RpcTransaction.AccessListForRpc>(options, info26);
            // These flags mark AccessList as non-nullable for both reading and writing. When the
            // options enforce nullable annotations, a null value for this property is rejected in
            // either direction.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            // Converter is null, so the UInt256 converter is taken from the options. No
            // nullability flags follow this property because UInt256 is a value type.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Int256.UInt256> info27 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Data.AccessListResultForRpc),
                Converter = null,
                Getter = static (obj) => ((global::Valteren.JsonRpc.Data.AccessListResultForRpc)obj).GasUsed,
                Setter = static (obj, value) => __set_AccessListResultForRpc_GasUsed(ref global::System.Runtime.CompilerServices.Unsafe.Unbox<global::Valteren.JsonRpc.Data.AccessListResultForRpc>(obj), value),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "GasUsed",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Data.AccessListResultForRpc).GetProperty("GasUsed", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Int256.UInt256), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Int256.UInt256>(options, info27);

            // Error is the only property declared as nullable. The value! in its setter only
            // silences the nullable-analysis warning, so a JSON null still reaches the property as
            // null.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?> info28 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Data.AccessListResultForRpc),
                Converter = null,
                Getter = static (obj) => ((global::Valteren.JsonRpc.Data.AccessListResultForRpc)obj).Error,
                Setter = static (obj, value) => __set_AccessListResultForRpc_Error(ref global::System.Runtime.CompilerServices.Unsafe.Unbox<global::Valteren.JsonRpc.Data.AccessListResultForRpc>(obj), value!),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Error",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Data.AccessListResultForRpc).GetProperty("Error", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Unlike AccessList, no IsGetNullable or IsSetNullable is set here, so a null Error is
            // allowed on both read and write.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string?>(options, info28);

            // The array index fixes each property's slot; changing the order here changes the
            // order in which properties are handled.
            return properties;
        }

        /// <summary>
        /// Because AccessListResultForRpc is a struct, the ? makes this
        /// Nullable&lt;AccessListResultForRpc&gt;. That is a separate type with its own metadata
        /// and its own cache field, apart from AccessListResultForRpc above.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Data.AccessListResultForRpc?> NullableAccessListResultForRpc
        {
            get => _NullableAccessListResultForRpc ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Data.AccessListResultForRpc?>)Options.GetTypeInfo(typeof(global::Valteren.JsonRpc.Data.AccessListResultForRpc?));
        }
    }
}
