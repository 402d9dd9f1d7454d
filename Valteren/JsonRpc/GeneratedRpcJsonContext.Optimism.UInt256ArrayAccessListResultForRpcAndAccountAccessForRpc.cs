/*
 * Supplies System.Text.Json contract metadata for four types used in JSON-RPC results: a UInt256
 * array, the AccessListResultForRpc struct, its nullable form, and AccountAccessForRpc. Each
 * public property asks Options.GetTypeInfo for its type on first read and caches the cast result
 * in a backing field, so later reads skip the lookup. Each Create_ method first tries
 * TryGetTypeInfoForRuntimeCustomConverter and uses that result as-is when it succeeds. Only when
 * it fails does the method build collection, object or nullable-value metadata. In either case it
 * stamps this context as the originating resolver before returning.
 */
namespace Valteren.JsonRpc
{
    internal partial class GeneratedRpcJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Int256.UInt256[]> UInt256Array
        {
            // The cast is needed because GetTypeInfo returns the non-generic JsonTypeInfo; the
            // null-coalescing assignment stores the result so only the first read goes through the
            // options lookup.
            get => _UInt256Array ?? (_UInt256Array = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Int256.UInt256[]>)Options.GetTypeInfo(typeof(global::Valteren.Int256.UInt256[])));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Int256.UInt256[]> Create_UInt256Array(global::System.Text.Json.JsonSerializerOptions options)
        {
            // When this returns true, jsonTypeInfo is already filled and the whole metadata block
            // below is skipped, so nothing configured in that block applies to such a type.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Int256.UInt256[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Int256.UInt256[]> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Valteren.Int256.UInt256[]> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Valteren.Int256.UInt256[]>
                {
                    // With no creator and no serialize fast path, the array is read and written
                    // element by element, using the UInt256 metadata resolved from the same
                    // options, so elements follow whatever UInt256 converter those options
                    // provide.
                    ObjectCreator = null,
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo(options, objectInfo);
                // A null NumberHandling means the type adds no override and the options-level
                // setting applies.
                jsonTypeInfo.NumberHandling = null;
            }

            // Set on both paths, including a converter-based info, so every info returned here
            // records this context as its source.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Data.AccessListResultForRpc> AccessListResultForRpc
        {
            get => _AccessListResultForRpc ?? (_AccessListResultForRpc = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Data.AccessListResultForRpc>)Options.GetTypeInfo(typeof(global::Valteren.JsonRpc.Data.AccessListResultForRpc)));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Data.AccessListResultForRpc> Create_AccessListResultForRpc(global::System.Text.Json.JsonSerializerOptions options)
        {
            // Same pattern as the array: an info from the helper wins, and the object metadata
            // below is only built when it returns false.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.JsonRpc.Data.AccessListResultForRpc>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Data.AccessListResultForRpc> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.JsonRpc.Data.AccessListResultForRpc> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.JsonRpc.Data.AccessListResultForRpc>
                {
                    // Deserialization creates an empty struct with the parameterless constructor
                    // and then fills each property through the setters in
                    // AccessListResultForRpcPropInit.
                    ObjectCreator = () => new global::Valteren.JsonRpc.Data.AccessListResultForRpc(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => AccessListResultForRpcPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(global::Valteren.JsonRpc.Data.AccessListResultForRpc).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };

                // A null NumberHandling below again leaves the options-level setting in force for
                // this object.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Returns the three properties in their default serialization order: AccessList, GasUsed,
        /// Error. Each entry pairs a static getter and setter with a reflection factory that is
        /// invoked only when attributes on the property are needed.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] AccessListResultForRpcPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Facade.Eth.RpcTransaction.AccessListForRpc>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Data.AccessListResultForRpc),
                Converter = null,
                Getter = static obj => ((global::Valteren.JsonRpc.Data.AccessListResultForRpc)obj).AccessList,
                Setter = static (obj, value) => __set_AccessListResultForRpc_AccessList(ref global::System.Runtime.CompilerServices.Unsafe.Unbox<global::Valteren.JsonRpc.Data.AccessListResultForRpc>(obj), value),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "AccessList",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Data.AccessListResultForRpc).GetProperty("AccessList", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Facade.Eth.RpcTransaction.AccessListForRpc), global::System.Array.Empty<global::System.Type>(), null),
            };

            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Facade.Eth.RpcTransaction.AccessListForRpc>(options, info0);
            // Marking both directions non-nullable lets the serializer reject a null AccessList
            // when the options respect nullable annotations. GasUsed is a value type and Error
            // does not set these flags.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Int256.UInt256>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Data.AccessListResultForRpc),
                Converter = null,
                Getter = static obj => ((global::Valteren.JsonRpc.Data.AccessListResultForRpc)obj).GasUsed,
                Setter = static (obj, value) => __set_AccessListResultForRpc_GasUsed(ref global::System.Runtime.CompilerServices.Unsafe.Unbox<global::Valteren.JsonRpc.Data.AccessListResultForRpc>(obj), value),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "GasUsed",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Data.AccessListResultForRpc).GetProperty("GasUsed", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Int256.UInt256), global::System.Array.Empty<global::System.Type>(), null),
            };

            // No converter is given, so GasUsed uses whatever UInt256 converter the options
            // resolve, the same one the array elements use.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Int256.UInt256>(options, info1);

            // A plain string property with no nullability flags set here, so a null Error is
            // accepted in both directions.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Data.AccessListResultForRpc),
                Converter = null,
                Getter = static obj => ((global::Valteren.JsonRpc.Data.AccessListResultForRpc)obj).Error,
                Setter = static (obj, value) => __set_AccessListResultForRpc_Error(ref global::System.Runtime.CompilerServices.Unsafe.Unbox<global::Valteren.JsonRpc.Data.AccessListResultForRpc>(obj), value),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Error",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Data.AccessListResultForRpc).GetProperty("Error", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };

            // The array is fully populated before it is returned.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info2);

            return properties;
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Data.AccessListResultForRpc?> NullableAccessListResultForRpc
        {
            // AccessListResultForRpc? is Nullable<AccessListResultForRpc>, a separate type from
            // the struct, so it gets its own cached info.
            get => _NullableAccessListResultForRpc ?? (_NullableAccessListResultForRpc = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Data.AccessListResultForRpc?>)Options.GetTypeInfo(typeof(global::Valteren.JsonRpc.Data.AccessListResultForRpc?)));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Data.AccessListResultForRpc?> Create_NullableAccessListResultForRpc(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.JsonRpc.Data.AccessListResultForRpc?>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Data.AccessListResultForRpc?> jsonTypeInfo))
            {
                // Wraps the underlying struct's converter so that JSON null maps to a null value
                // and any other token is handled through the struct's own contract.
                global::System.Text.Json.Serialization.JsonConverter converter = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<global::Valteren.JsonRpc.Data.AccessListResultForRpc>(options);

                // Built as value info, with no property list of its own, because all reading and
                // writing goes through the wrapping converter.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Valteren.JsonRpc.Data.AccessListResultForRpc?>(options, converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Data.AccountAccessForRpc> AccountAccessForRpc
        {
            // Cached the same way as the other properties: fetched once through Options and reused
            // afterwards.
            get => _AccountAccessForRpc ?? (_AccountAccessForRpc = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Data.AccountAccessForRpc>)Options.GetTypeInfo(typeof(global::Valteren.JsonRpc.Data.AccountAccessForRpc)));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Data.AccountAccessForRpc> Create_AccountAccessForRpc(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.JsonRpc.Data.AccountAccessForRpc>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Data.AccountAccessForRpc> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.JsonRpc.Data.AccountAccessForRpc> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.JsonRpc.Data.AccountAccessForRpc>
                {
                    // No parameterless creator is given, so deserialization must use the
                    // parameterized creator below.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static (object[] args) => new global::Valteren.JsonRpc.Data.AccountAccessForRpc
                    {
                        // Each slot is cast straight to its member type, so the slot order and the
                        // parameter metadata must stay in step when members are added or
                        // reordered.
                        Address = (global::Valteren.Core.Address)args[0],
                        StorageChanges = (global::Valteren.JsonRpc.Data.SlotChangesForRpc[])args[1],
                        StorageReads = (global::Valteren.Core.Crypto.ValueHash256[])args[2],
                        BalanceChanges = (global::Valteren.JsonRpc.Data.BalanceChangeForRpc[])args[3],
                        NonceChanges = (global::Valteren.JsonRpc.Data.NonceChangeForRpc[])args[4],
                        CodeChanges = (global::Valteren.JsonRpc.Data.CodeChangeForRpc[])args[5],
                    },
                    PropertyMetadataInitializer = _ => AccountAccessForRpcPropInit(options),
                    ConstructorParameterMetadataInitializer = AccountAccessForRpcCtorParamInit,
                    ConstructorAttributeProviderFactory = () => typeof(global::Valteren.JsonRpc.Data.AccountAccessForRpc).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };

                // Combines the creator, the property metadata and the parameter metadata into one
                // object contract bound to these options.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            // As with the other types, the originating resolver is recorded whichever branch
            // produced jsonTypeInfo.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
