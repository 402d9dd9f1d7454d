/*
 * Builds System.Text.Json metadata so that several two-element value tuples are read and written
 * as JSON objects with Item1 and Item2 members. Each public typed property resolves a tuple's
 * JsonTypeInfo once through Options.GetTypeInfo and keeps it in a backing field. Each Create_
 * method either takes the result of TryGetTypeInfoForRuntimeCustomConverter or builds object
 * metadata whose field list comes lazily from a matching PropInit method. The nullable (ulong,
 * ulong) case wraps the plain tuple's converter instead of listing fields. Every PropInit builds
 * one entry per tuple field, with a getter and an in-place setter, for the options it is given.
 */
#nullable enable
#pragma warning disable CS1591
namespace Valteren.JsonRpc
{
    internal partial class GeneratedRpcJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Produces the two field descriptors for an (Address, StorageKeysEnumerable) tuple,
        /// following the same pattern as the PropInit methods below but with the tuple's own
        /// element types.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ValueTupleAddressStorageKeysEnumerablePropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The array's order is the member order: Item1 is written before Item2.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];
            // Generic over Address so that the getter and setter handle the element type directly,
            // with no cast back from object.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Address>();

            // Tuple elements are public instance fields, not properties, so the descriptor is
            // marked as a non-virtual public field.
            info0.IsProperty = false;
            info0.IsPublic = true;
            info0.IsVirtual = false;
            // Naming the tuple as declaring type ties the descriptor to this tuple shape, so it is
            // not reused for another type that also has an Item1 member.
            info0.DeclaringType = typeof((
            global::Valteren.Core.Address, 
            global::Valteren.Core.Eip2930.AccessList.StorageKeysEnumerable
        ));
            // A null converter means the converter for Address is looked up from the options when
            // the property is created.
            info0.Converter = null;
            // The cast unboxes a copy of the tuple, which is enough for reading Item1.
            info0.Getter = static (obj) => (((
            global::Valteren.Core.Address, 
            global::Valteren.Core.Eip2930.AccessList.StorageKeysEnumerable
        ))obj).Item1;
            // Unsafe.Unbox returns a reference into the boxed tuple, so the write lands in the
            // boxed value being deserialized; a plain cast would change only a temporary copy and
            // the read value would be lost.
            info0.Setter = static (obj, value) => global::System.Runtime.CompilerServices.Unsafe.Unbox<(
            global::Valteren.Core.Address, 
            global::Valteren.Core.Eip2930.AccessList.StorageKeysEnumerable
        )>(obj).Item1 = value!;
            // Default values here mean the options decide ignoring and number handling, and this
            // member never absorbs unknown JSON members.
            info0.IgnoreCondition = default;
            info0.HasJsonInclude = false;
            info0.IsExtensionData = false;
            info0.NumberHandling = default;
            // The CLR field name; with JsonPropertyName null, the JSON name is this name after any
            // naming policy in the options, for example "item1" under camel case.
            info0.PropertyName = "Item1";
            info0.JsonPropertyName = null;
            // The field is fetched through reflection only when attribute data is asked for, so
            // building the metadata itself does not reflect over the tuple.
            info0.AttributeProviderFactory = static () => typeof((
            global::Valteren.Core.Address, 
            global::Valteren.Core.Eip2930.AccessList.StorageKeysEnumerable
        )).GetField("Item1", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
            // CreatePropertyInfo binds the descriptor to these options, which is where a null
            // Converter gets resolved.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Address>(options, info0);
            // Same setup as Item1, but for the StorageKeysEnumerable element, read and written
            // through Item2.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Eip2930.AccessList.StorageKeysEnumerable>();

            info1.IsProperty = false;
            info1.IsPublic = true;
            info1.IsVirtual = false;
            info1.DeclaringType = typeof((
            global::Valteren.Core.Address, 
            global::Valteren.Core.Eip2930.AccessList.StorageKeysEnumerable
        ));
            info1.Converter = null;
            info1.Getter = static (obj) => (((
            global::Valteren.Core.Address, 
            global::Valteren.Core.Eip2930.AccessList.StorageKeysEnumerable
        ))obj).Item2;
            info1.Setter = static (obj, value) => global::System.Runtime.CompilerServices.Unsafe.Unbox<(
            global::Valteren.Core.Address, 
            global::Valteren.Core.Eip2930.AccessList.StorageKeysEnumerable
        )>(obj).Item2 = value!;
            info1.IgnoreCondition = default;
            info1.HasJsonInclude = false;
            info1.IsExtensionData = false;
            info1.NumberHandling = default;
            info1.PropertyName = "Item2";
            info1.JsonPropertyName = null;
            info1.AttributeProviderFactory = static () => typeof((
            global::Valteren.Core.Address, 
            global::Valteren.Core.Eip2930.AccessList.StorageKeysEnumerable
        )).GetField("Item2", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
            // Both slots are filled before the array is returned, because the library reads the
            // array as the complete member list.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Eip2930.AccessList.StorageKeysEnumerable>(options, info1);
            return properties;
        }
        /// <summary>
        /// The first call resolves through the options and stores the result; later calls return
        /// the stored instance without another lookup.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<(int, int)> ValueTupleInt32Int32
        {
            // GetTypeInfo returns the non-generic JsonTypeInfo, so the result is cast to the
            // generic form this property exposes.
            get => _ValueTupleInt32Int32 ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<(int, int)>)Options.GetTypeInfo(typeof((int, int)));
        }

        /// <summary>
        /// Builds the metadata for an (int, int) tuple, or uses the helper's result when it
        /// supplies one.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<(int, int)> Create_ValueTupleInt32Int32(global::System.Text.Json.JsonSerializerOptions options)
        {
            // When the helper reports true, its jsonTypeInfo is returned unchanged apart from
            // OriginatingResolver; only on false is the object metadata below built.
            if (!TryGetTypeInfoForRuntimeCustomConverter<(int, int)>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<(int, int)> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<(int, int)>
                {
                    // Deserialization starts from default, the tuple (0, 0), and sets only the
                    // members present in the JSON, so {"Item1":5} reads as (5, 0). The field list
                    // is built only when first needed, by a lambda that captures options and
                    // ignores its own argument; SerializeHandler is null, so writing goes through
                    // the field metadata, and the empty polymorphism options declare no derived
                    // types.
                    ObjectCreator = static () => default,
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ValueTupleInt32Int32PropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof((int, int)).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };

                // CreateObjectInfo joins the creator, the lazy field list and the options into the
                // final JsonTypeInfo<(int, int)>.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<(int, int)>(options, objectInfo);
                // Default leaves number handling to the options instead of fixing it for this
                // tuple.
                jsonTypeInfo.NumberHandling = default;
            }

            // Set on both paths, so the returned info always records this context as the resolver
            // it came from.
            jsonTypeInfo.OriginatingResolver = this;

            return jsonTypeInfo;
        }

        /// <summary>
        /// Returns the Item1 and Item2 field descriptors for (int, int); with no naming policy, (3,
        /// 4) is written as {"Item1":3,"Item2":4}.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ValueTupleInt32Int32PropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

            // Object-initializer form of the same field descriptor; the getter unboxes a copy and
            // the setter writes through Unsafe.Unbox into the boxed tuple.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof((int, int)),
                Converter = null,
                Getter = static (obj) => (((int, int))obj).Item1,
                Setter = static (obj, value) => global::System.Runtime.CompilerServices.Unsafe.Unbox<(int, int)>(obj).Item1 = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Item1",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof((int, int)).GetField("Item1", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)
            };
            // The int converter comes from the options, since Converter is null.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info0);

            // Mirrors Item1, but reads and writes the second int.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof((int, int)),
                Converter = null,
                Getter = static (obj) => (((int, int))obj).Item2,
                Setter = static (obj, value) => global::System.Runtime.CompilerServices.Unsafe.Unbox<(int, int)>(obj).Item2 = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Item2",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof((int, int)).GetField("Item2", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info1);

            return properties;
        }
        /// <summary>
        /// Cached accessor for (ulong, bool), resolved through the options on the first call only.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<(ulong, bool)> ValueTupleUInt64Boolean
        {
            get => _ValueTupleUInt64Boolean ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<(ulong, bool)>)Options.GetTypeInfo(typeof((ulong, bool)));
        }

        /// <summary>
        /// Same flow as Create_ValueTupleInt32Int32, but for (ulong, bool).
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<(ulong, bool)> Create_ValueTupleUInt64Boolean(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<(ulong, bool)>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<(ulong, bool)> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<(ulong, bool)>
                {
                    // A default tuple is (0, false), so a JSON object missing a member leaves that
                    // element at 0 or false.
                    ObjectCreator = static () => default,
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ValueTupleUInt64BooleanPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof((ulong, bool)).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };

                // The field list is not built here; it comes later from
                // ValueTupleUInt64BooleanPropInit through the initializer lambda.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<(ulong, bool)>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }

            // Recorded even when the helper supplied the info.
            jsonTypeInfo.OriginatingResolver = this;

            return jsonTypeInfo;
        }

        /// <summary>
        /// Builds the fields for (ulong, bool): a ulong Item1 and a bool Item2, so (7, true) is
        /// written as {"Item1":7,"Item2":true} without a naming policy.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ValueTupleUInt64BooleanPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof((ulong, bool)),
                Converter = null,
                Getter = static (obj) => (((ulong, bool))obj).Item1,
                Setter = static (obj, value) => global::System.Runtime.CompilerServices.Unsafe.Unbox<(ulong, bool)>(obj).Item1 = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Item1",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof((ulong, bool)).GetField("Item1", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<ulong>(options, info0);

            // Typed as bool so the options supply the JSON true/false converter for Item2.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof((ulong, bool)),
                Converter = null,
                Getter = static (obj) => (((ulong, bool))obj).Item2,
                Setter = static (obj, value) => global::System.Runtime.CompilerServices.Unsafe.Unbox<(ulong, bool)>(obj).Item2 = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Item2",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof((ulong, bool)).GetField("Item2", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, info1);

            return properties;
        }
        /// <summary>
        /// Cached accessor for (ulong, ulong), filled by the first options lookup.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<(ulong, ulong)> ValueTupleUInt64UInt64
        {
            get => _ValueTupleUInt64UInt64 ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<(ulong, ulong)>)Options.GetTypeInfo(typeof((ulong, ulong)));
        }

        /// <summary>
        /// Metadata for (ulong, ulong); this tuple is also the underlying type that the nullable
        /// variant wraps.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<(ulong, ulong)> Create_ValueTupleUInt64UInt64(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<(ulong, ulong)>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<(ulong, ulong)> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<(ulong, ulong)>
                {
                    // A missing member reads as 0 because the value starts as default.
                    ObjectCreator = static () => default,
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ValueTupleUInt64UInt64PropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof((ulong, ulong)).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };

                // Both elements share the ulong converter from the options, each reached through
                // its own field descriptor.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<(ulong, ulong)>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }

            jsonTypeInfo.OriginatingResolver = this;

            return jsonTypeInfo;
        }

        /// <summary>
        /// Builds the Item1 and Item2 fields for (ulong, ulong) with ulong converters resolved from
        /// the options.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ValueTupleUInt64UInt64PropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof((ulong, ulong)),
                Converter = null,
                Getter = static (obj) => (((ulong, ulong))obj).Item1,
                Setter = static (obj, value) => global::System.Runtime.CompilerServices.Unsafe.Unbox<(ulong, ulong)>(obj).Item1 = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Item1",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof((ulong, ulong)).GetField("Item1", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)
            };
            // Second element follows; it differs from the first only in the field it reads and
            // writes.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<ulong>(options, info0);

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong>
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof((ulong, ulong)),
                Converter = null,
                Getter = static (obj) => (((ulong, ulong))obj).Item2,
                Setter = static (obj, value) => global::System.Runtime.CompilerServices.Unsafe.Unbox<(ulong, ulong)>(obj).Item2 = value!,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Item2",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof((ulong, ulong)).GetField("Item2", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance)
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<ulong>(options, info1);

            return properties;
        }
        /// <summary>
        /// Cached accessor for the nullable (ulong, ulong) tuple, resolved separately from the
        /// plain tuple.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<(ulong, ulong)?> NullableValueTupleUInt64UInt64
        {
            get => _NullableValueTupleUInt64UInt64 ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<(ulong, ulong)?>)Options.GetTypeInfo(typeof((ulong, ulong)?));
        }

        /// <summary>
        /// A nullable struct has no fields of its own, so it is described as a single value with a
        /// converter instead of as an object with members.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<(ulong, ulong)?> Create_NullableValueTupleUInt64UInt64(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<(ulong, ulong)?>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<(ulong, ulong)?> jsonTypeInfo))
            {
                // The nullable converter writes JSON null for a missing value and otherwise uses
                // the (ulong, ulong) converter, so (1, 2) becomes the same object the plain tuple
                // produces.
                global::System.Text.Json.Serialization.JsonConverter converter = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<(ulong, ulong)>(options);
                // CreateValueInfo wraps that converter, so no PropInit method is used for this
                // type.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<(ulong, ulong)?>(options, converter);
            }

            // Marks this context as the source on both the helper path and the converter path.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
