/*
 * Tells System.Text.Json how to read and write two RPC data types: AccountInfoForRpc, reached
 * through its nullable form, and BalanceChangeForRpc. AccountInfoForRpcPropInit builds the
 * accessors for each account property. The Create_ methods build the type metadata that the public
 * properties fetch once through Options.GetTypeInfo and then keep in backing fields. Each Create_
 * method first asks TryGetTypeInfoForRuntimeCustomConverter for metadata and builds its own only
 * when that returns false. In both cases the result is marked with this context as its originating
 * resolver.
 */
#pragma warning disable CS8618, CS0219, IDE0059, CS9113, CA1853, CA2252
namespace Valteren.JsonRpc
{
    internal partial class GeneratedRpcJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Returns the three property descriptors in a fixed order: Code, Balance, Nonce. The order
        /// matters because the nullability flags set below target slot 0, so reordering the array
        /// would move them to another property.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] AccountInfoForRpcPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] 
            {
                global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(
                    options,
                    new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Byte[]>
                    {
                        // The setter unboxes the object by reference with Unsafe.Unbox, which
                        // works only because AccountInfoForRpc is a value type. The assignment
                        // therefore lands in the boxed instance being filled during
                        // deserialization rather than in a copy.
                        IsProperty = true,
                        IsPublic = true,
                        IsVirtual = false,
                        DeclaringType = typeof(global::Valteren.JsonRpc.Data.AccountInfoForRpc),
                        Converter = null,
                        Getter = static obj => ((global::Valteren.JsonRpc.Data.AccountInfoForRpc)obj).Code,
                        Setter = static (obj, value) => __set_AccountInfoForRpc_Code(ref global::System.Runtime.CompilerServices.Unsafe.Unbox<global::Valteren.JsonRpc.Data.AccountInfoForRpc>(obj), value!),
                        IgnoreCondition = null,
                        HasJsonInclude = false,
                        IsExtensionData = false,
                        NumberHandling = null,
                        PropertyName = "Code",
                        JsonPropertyName = null,
                        AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Data.AccountInfoForRpc).GetProperty("Code", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::System.Byte[]), types: [ ], modifiers: null),
                    }),
                global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(
                    options,
                    new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Int256.UInt256>
                    {
                        // Balance has no converter of its own, so its JSON form depends on the
                        // converter the options resolve for UInt256. The null NumberHandling
                        // leaves the options' default in force.
                        IsProperty = true,
                        IsPublic = true,
                        IsVirtual = false,
                        DeclaringType = typeof(global::Valteren.JsonRpc.Data.AccountInfoForRpc),
                        Converter = null,
                        Getter = static obj => ((global::Valteren.JsonRpc.Data.AccountInfoForRpc)obj).Balance,
                        Setter = static (obj, value) => __set_AccountInfoForRpc_Balance(ref global::System.Runtime.CompilerServices.Unsafe.Unbox<global::Valteren.JsonRpc.Data.AccountInfoForRpc>(obj), value!),
                        IgnoreCondition = null,
                        HasJsonInclude = false,
                        IsExtensionData = false,
                        NumberHandling = null,
                        PropertyName = "Balance",
                        JsonPropertyName = null,
                        AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Data.AccountInfoForRpc).GetProperty("Balance", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Valteren.Int256.UInt256), types: [ ], modifiers: null),
                    }),
                global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(
                    options,
                    new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Int256.UInt256>
                    {
                        // The AttributeProviderFactory finds the property by its name and type
                        // only when attributes are requested. If the property is renamed in
                        // AccountInfoForRpc and this string is not, that lookup returns null.
                        IsProperty = true,
                        IsPublic = true,
                        IsVirtual = false,
                        DeclaringType = typeof(global::Valteren.JsonRpc.Data.AccountInfoForRpc),
                        Converter = null,
                        Getter = static obj => ((global::Valteren.JsonRpc.Data.AccountInfoForRpc)obj).Nonce,
                        Setter = static (obj, value) => __set_AccountInfoForRpc_Nonce(ref global::System.Runtime.CompilerServices.Unsafe.Unbox<global::Valteren.JsonRpc.Data.AccountInfoForRpc>(obj), value!),
                        IgnoreCondition = null,
                        HasJsonInclude = false,
                        IsExtensionData = false,
                        NumberHandling = null,
                        PropertyName = "Nonce",
                        JsonPropertyName = null,
                        AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Data.AccountInfoForRpc).GetProperty("Nonce", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Valteren.Int256.UInt256), types: [ ], modifiers: null),
                    })
            };
            // Marks Code as non-nullable for both reading and writing. When the options respect
            // nullable annotations, a null Code then makes serialization or deserialization fail
            // instead of passing through. The two UInt256 properties need no such flag because
            // value types cannot be null.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;
            return properties;
        }

        /// <summary>
        /// The JsonTypeInfo for AccountInfoForRpc?.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Data.AccountInfoForRpc?> NullableAccountInfoForRpc
        {
            // Caches the first lookup in _NullableAccountInfoForRpc. The cast holds because the
            // options return metadata for exactly the requested type. Concurrent first reads may
            // each do the lookup, and the last assignment wins.
            get => _NullableAccountInfoForRpc ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Data.AccountInfoForRpc?>)Options.GetTypeInfo(typeof(global::Valteren.JsonRpc.Data.AccountInfoForRpc?));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Data.AccountInfoForRpc?> Create_NullableAccountInfoForRpc(global::System.Text.Json.JsonSerializerOptions options)
        {
            // If the helper supplies metadata, it is used unchanged and the nullable-converter
            // path below is skipped.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.JsonRpc.Data.AccountInfoForRpc?>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Data.AccountInfoForRpc?>? jsonTypeInfo))
            {
                // The nullable converter wraps the options' converter for AccountInfoForRpc, so a
                // JSON null maps to no value and any other token is read as an account.
                global::System.Text.Json.Serialization.JsonConverter? converter = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<global::Valteren.JsonRpc.Data.AccountInfoForRpc>(options);
                // CreateValueInfo treats AccountInfoForRpc? as a single value handled wholly by
                // that converter, with no property list of its own.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Valteren.JsonRpc.Data.AccountInfoForRpc?>(options, converter);
            }
            // Set on both paths, so the metadata names this context as its source even when it
            // came from the helper.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// The JsonTypeInfo for BalanceChangeForRpc.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Data.BalanceChangeForRpc> BalanceChangeForRpc
        {
            // Uses the same lazy caching as NullableAccountInfoForRpc, backed by
            // _BalanceChangeForRpc.
            get => _BalanceChangeForRpc ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Data.BalanceChangeForRpc>)Options.GetTypeInfo(typeof(global::Valteren.JsonRpc.Data.BalanceChangeForRpc));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Data.BalanceChangeForRpc> Create_BalanceChangeForRpc(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.JsonRpc.Data.BalanceChangeForRpc>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Data.BalanceChangeForRpc>? jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.JsonRpc.Data.BalanceChangeForRpc>
                {
                    // ObjectCreator is null, so instances come only from the parameterized creator
                    // on the next line. That creator receives values in the order
                    // BalanceChangeForRpcCtorParamInit describes: args[0] must hold the UInt64
                    // Index and args[1] the UInt256 Value, or the unboxing casts throw. For
                    // example, reading an object whose Index is 3 yields args [3UL, value], and
                    // the creator builds the object with an initializer.
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Valteren.JsonRpc.Data.BalanceChangeForRpc { Index = (global::System.UInt64)args[0], Value = (global::Valteren.Int256.UInt256)args[1] },
                    PropertyMetadataInitializer = _ => BalanceChangeForRpcPropInit(options),
                    ConstructorParameterMetadataInitializer = BalanceChangeForRpcCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Data.BalanceChangeForRpc).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, types: [ ], modifiers: null),
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Valteren.JsonRpc.Data.BalanceChangeForRpc>(options, objectInfo);
                // A null NumberHandling leaves the options' setting in charge of Index and Value,
                // including whether numbers written as strings are accepted.
                jsonTypeInfo.NumberHandling = null;
            }
            // As with the nullable account metadata, this context is recorded as the source
            // whichever path produced the info.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }

#pragma warning restore CS8618, CS0219, IDE0059, CS9113, CA1853, CA2252
}
