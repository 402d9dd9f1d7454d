/*
 * Supplies System.Text.Json serialization metadata for a storage-change record, an array of those
 * records, and a JSON-RPC error object, plus a cached accessor for chain-head metadata. Each
 * Create_ method first checks for a converter registered at runtime in the options. If none
 * applies, it builds metadata from property descriptions, and for the storage-change type also
 * from constructor-parameter descriptions. Either way it stamps this context as the originating
 * resolver. The public accessors fetch type info through Options once and keep it in a backing
 * field, so later reads skip the lookup.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Valteren.Core.Crypto;
using Valteren.JsonRpc.Data;
using Valteren.JsonRpc.Modules.Eth;

namespace Valteren.JsonRpc
{
    internal partial class GeneratedRpcJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds metadata for a value type that is deserialized only through its parameterized
        /// creator. Index and Value are read first and then passed in together, rather than set on
        /// an empty instance.
        /// </summary>
        private JsonTypeInfo<StorageChangeForRpc> Create_StorageChangeForRpc(JsonSerializerOptions options)
        {
            // When a runtime converter applies, jsonTypeInfo comes from it and the generated
            // object metadata below is skipped entirely.
            if (!TryGetTypeInfoForRuntimeCustomConverter<StorageChangeForRpc>(options, out JsonTypeInfo<StorageChangeForRpc> jsonTypeInfo))
            {
                // ObjectCreator is null, so deserialization must go through the parameterized
                // creator. The creator's args slots 0 and 1 line up with the Position values
                // declared in StorageChangeForRpcCtorParamInit. Reordering one side without the
                // other would cast the wrong argument.
                JsonObjectInfoValues<StorageChangeForRpc> objectInfo = new JsonObjectInfoValues<StorageChangeForRpc>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new StorageChangeForRpc() { Index = (ulong)args[0], Value = (Valteren.Core.Crypto.ValueHash256)args[1] },
                    PropertyMetadataInitializer = _ => StorageChangeForRpcPropInit(options),
                    ConstructorParameterMetadataInitializer = static () => StorageChangeForRpcCtorParamInit(),
                    ConstructorAttributeProviderFactory = static () => typeof(StorageChangeForRpc).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Array.Empty<Type>(), null),
                    SerializeHandler = null,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };

                // Leaving NumberHandling null means this type follows whatever number handling the
                // options define, rather than overriding it.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<StorageChangeForRpc>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            // This is set on both paths, including when a runtime converter supplied the type
            // info, so the metadata always reports this context as its source.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Describes the two serialized members of the storage-change record, both marked required.
        /// The setters use Unsafe.Unbox, which only compiles for value types. That lets them write
        /// into the boxed instance in place instead of into a discarded copy.
        /// </summary>
        private static JsonPropertyInfo[] StorageChangeForRpcPropInit(JsonSerializerOptions options)
        {
            // The array size must match the number of properties filled in below. An unfilled slot
            // would stay null.
            var properties = new JsonPropertyInfo[2];

            // Index has no explicit JSON name, so its wire name is "Index" after any naming policy
            // the options apply.
            var info0 = new JsonPropertyInfoValues<ulong>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(StorageChangeForRpc),
                Converter = null,
                Getter = static (object obj) => ((StorageChangeForRpc)obj).Index,
                Setter = static (object obj, ulong value) => __set_StorageChangeForRpc_Index(ref Unsafe.Unbox<StorageChangeForRpc>(obj), value),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Index",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(StorageChangeForRpc).GetProperty("Index", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(ulong), Array.Empty<Type>(), null)};
            properties[0] = JsonMetadataServices.CreatePropertyInfo<ulong>(options, info0);
            // As a required property, an input object without Index fails deserialization instead
            // of silently defaulting the index to 0.
            properties[0].IsRequired = true;

            // Value uses the ValueHash256 type with no per-property converter, so its JSON shape
            // is whatever converter the options resolve for that type.
            var info1 = new JsonPropertyInfoValues<Valteren.Core.Crypto.ValueHash256>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(StorageChangeForRpc),
                Converter = null,
                Getter = static (object obj) => ((StorageChangeForRpc)obj).Value,
                Setter = static (object obj, Valteren.Core.Crypto.ValueHash256 value) => __set_StorageChangeForRpc_Value(ref Unsafe.Unbox<StorageChangeForRpc>(obj), value),
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Value",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(StorageChangeForRpc).GetProperty("Value", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(ValueHash256), Array.Empty<Type>(), null)};
            properties[1] = JsonMetadataServices.CreatePropertyInfo<ValueHash256>(options, info1);
            // Value is required as well, so a payload that carries an index but no hash is
            // rejected.
            properties[1].IsRequired = true;
            return properties;
        }

        /// <summary>
        /// Declares both inputs as member initializers rather than true constructor arguments. The
        /// serializer matches them to properties by Name and feeds them to the creator by Position.
        /// IsNullable false on each reflects that ulong and ValueHash256 are value types.
        /// </summary>
        private static JsonParameterInfoValues[] StorageChangeForRpcCtorParamInit()
        {
            return new JsonParameterInfoValues[]
            {
                new JsonParameterInfoValues
                {
                    Name = "Index",
                    ParameterType = typeof(ulong),
                    Position = 0,
                    IsNullable = false,
                    IsMemberInitializer = true
                },
                new JsonParameterInfoValues
                {
                    Name = "Value",
                    ParameterType = typeof(Valteren.Core.Crypto.ValueHash256),
                    Position = 1,
                    IsNullable = false,
                    IsMemberInitializer = true
                }
            };
        }

        /// <summary>
        /// The first access asks Options for the array metadata and stores the result in
        /// _StorageChangeForRpcArray. Later accesses return the stored instance.
        /// </summary>
        public JsonTypeInfo<StorageChangeForRpc[]> StorageChangeForRpcArray => _StorageChangeForRpcArray ??= (JsonTypeInfo<StorageChangeForRpc[]>)Options.GetTypeInfo(typeof(StorageChangeForRpc[]));

        /// <summary>
        /// Builds array metadata whose element handling relies on the storage-change metadata
        /// above. Each element is therefore read through the parameterized creator with both
        /// required fields.
        /// </summary>
        private JsonTypeInfo<StorageChangeForRpc[]> Create_StorageChangeForRpcArray(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter(options, out JsonTypeInfo<StorageChangeForRpc[]> jsonTypeInfo))
            {
                JsonCollectionInfoValues<StorageChangeForRpc[]> collectionInfo = new JsonCollectionInfoValues<StorageChangeForRpc[]>
                {
                    ObjectCreator = null,
                    SerializeHandler = null,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };

                // With ObjectCreator null, array construction is left to the array metadata
                // factory, which collects elements and then produces the array.
                jsonTypeInfo = JsonMetadataServices.CreateArrayInfo<StorageChangeForRpc>(options, collectionInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// This is a cached accessor for the error metadata, following the same
        /// first-access-then-reuse pattern as the array accessor.
        /// </summary>
        public JsonTypeInfo<Error> Valteren_JsonRpc_Error => _Valteren_JsonRpc_Error ??= (JsonTypeInfo<Error>)Options.GetTypeInfo(typeof(Error));

        /// <summary>
        /// Unlike the storage-change record, Error is built with its parameterless constructor, and
        /// each property is then assigned through its setter.
        /// </summary>
        private JsonTypeInfo<Error> Create_Valteren_JsonRpc_Error(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<Error>(options, out JsonTypeInfo<Error> jsonTypeInfo))
            {
                // ConstructorParameterMetadataInitializer is null because construction takes no
                // arguments. All state arrives through the property setters in
                // Valteren_JsonRpc_ErrorPropInit.
                JsonObjectInfoValues<Error> objectInfo = new JsonObjectInfoValues<Error>
                {
                    ObjectCreator = static () => new Error(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => Valteren_JsonRpc_ErrorPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(Error).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Array.Empty<Type>(), null),
                    SerializeHandler = null,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<Error>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Describes five properties. Only code, message and data are read or written as JSON. The
        /// two flags are ignored.
        /// </summary>
        private static JsonPropertyInfo[] Valteren_JsonRpc_ErrorPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[5];

            // The explicit JsonPropertyName "code" fixes the wire name regardless of any naming
            // policy in the options. None of the error properties is required, so a missing code
            // leaves the int at 0.
            var info0 = new JsonPropertyInfoValues<int>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Error),
                Converter = null,
                Getter = static (object obj) => ((Error)obj).Code,
                Setter = static (object obj, int value) => ((Error)obj).Code = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Code",
                JsonPropertyName = "code",
                AttributeProviderFactory = static () => typeof(Error).GetProperty("Code", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(int), Array.Empty<Type>(), null)};
            properties[0] = JsonMetadataServices.CreatePropertyInfo<int>(options, info0);

            // Message maps to "message". A missing or null message in the input leaves the string
            // null.
            var info1 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Error),
                Converter = null,
                Getter = static (object obj) => ((Error)obj).Message,
                Setter = static (object obj, string value) => ((Error)obj).Message = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Message",
                JsonPropertyName = "message",
                AttributeProviderFactory = static () => typeof(Error).GetProperty("Message", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), Array.Empty<Type>(), null)};
            properties[1] = JsonMetadataServices.CreatePropertyInfo<string>(options, info1);

            // Data is typed as object, so when writing, System.Text.Json serializes the value by
            // its runtime type. When reading with default options, it produces a JsonElement
            // rather than a specific type.
            var info2 = new JsonPropertyInfoValues<object>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Error),
                Converter = null,
                Getter = static (object obj) => ((Error)obj).Data,
                Setter = static (object obj, object value) => ((Error)obj).Data = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Data",
                JsonPropertyName = "data",
                AttributeProviderFactory = static () => typeof(Error).GetProperty("Data", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(object), Array.Empty<Type>(), null)};
            properties[2] = JsonMetadataServices.CreatePropertyInfo<object>(options, info2);

            // Getter and setter are null and IgnoreCondition is Always, so SuppressWarning never
            // appears in output. Any matching input key is not applied either.
            var info3 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Error),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "SuppressWarning",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Error).GetProperty("SuppressWarning", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(bool), Array.Empty<Type>(), null)};
            properties[3] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info3);

            var info4 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Error),
                Converter = null,
                Getter = null,
                Setter = null,
                IgnoreCondition = JsonIgnoreCondition.Always,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "OperatorActionable",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Error).GetProperty("OperatorActionable", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(bool), Array.Empty<Type>(), null)};
            properties[4] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info4);

            // The returned order is code, message, data, then the two ignored flags. Serialization
            // writes members in this array order.
            return properties;
        }

        /// <summary>
        /// This cached accessor returns chain-head metadata. The first access obtains it from
        /// Options, and later accesses reuse the stored value.
        /// </summary>
        public JsonTypeInfo<ChainHead> ChainHead => _ChainHead ??= (JsonTypeInfo<ChainHead>)Options.GetTypeInfo(typeof(ChainHead));
    }
}
