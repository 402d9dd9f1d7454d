/*
 * Describes to System.Text.Json, without runtime reflection, how FilterLog objects are written as
 * JSON by building one property descriptor per FilterLog property. FilterLogPropInit receives the
 * active serializer options and returns ten descriptors, each pairing a property's declared type
 * with a getter lambda that casts the boxed instance to FilterLog and reads that member. Each
 * descriptor has a null setter, so these entries give read access only. The serializer walks the
 * returned array to emit each property, and reads attribute data through each descriptor's
 * reflection-based factory only when it asks for it.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Valteren.JsonRpc
{
    internal partial class GeneratedRpcJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds the property list for FilterLog from the options passed in, so converters and
        /// naming rules come from the caller's JsonSerializerOptions rather than being fixed here.
        /// </summary>
        private static JsonPropertyInfo[] FilterLogPropInit(JsonSerializerOptions options)
        {
            // The size must equal the number of filled slots below: adding a property without
            // growing this array throws IndexOutOfRangeException, and an unfilled slot stays null.
            JsonPropertyInfo[] properties = new JsonPropertyInfo[10];

            // Address comes first because the slots are alphabetical by property name, and the
            // serializer writes properties in array order, so output runs Address, BlockHash and
            // onward through TransactionIndex.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Address>(options, new JsonPropertyInfoValues<global::Valteren.Core.Address>
            {
                // With Converter null the serializer resolves a converter for Address from the
                // options, and with JsonPropertyName null the JSON key comes from PropertyName
                // after any naming policy in those options is applied.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Facade.Filters.FilterLog),
                Converter = null,
                Getter = (object obj) => ((global::Valteren.Facade.Filters.FilterLog)obj).Address,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Address",
                JsonPropertyName = null,
                AttributeProviderFactory = () => typeof(global::Valteren.Facade.Filters.FilterLog).GetProperty("Address", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Address), global::System.Array.Empty<global::System.Type>(), null)
            });
            // Marks the getter result as not nullable; with nullable-annotation checking turned on
            // in the options, writing a FilterLog whose Address is null fails instead of emitting
            // a JSON null.
            properties[0].IsGetNullable = false;

            // BlockHash uses the same Hash256 type as TransactionHash, so both are written by
            // whichever Hash256 converter the options supply.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Crypto.Hash256>(options, new JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Facade.Filters.FilterLog),
                Converter = null,
                Getter = (object obj) => ((global::Valteren.Facade.Filters.FilterLog)obj).BlockHash,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "BlockHash",
                JsonPropertyName = null,
                AttributeProviderFactory = () => typeof(global::Valteren.Facade.Filters.FilterLog).GetProperty("BlockHash", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Crypto.Hash256), global::System.Array.Empty<global::System.Type>(), null)
            });
            // Same non-null rule as Address: a null BlockHash is rejected when the options check
            // nullable annotations.
            properties[1].IsGetNullable = false;

            // BlockNumber is a ulong, so there is no nullability flag; with NumberHandling null,
            // the options decide whether it is written as a JSON number or a string.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<ulong>(options, new JsonPropertyInfoValues<ulong>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Facade.Filters.FilterLog),
                Converter = null,
                Getter = (object obj) => ((global::Valteren.Facade.Filters.FilterLog)obj).BlockNumber,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "BlockNumber",
                JsonPropertyName = null,
                AttributeProviderFactory = () => typeof(global::Valteren.Facade.Filters.FilterLog).GetProperty("BlockNumber", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(ulong), global::System.Array.Empty<global::System.Type>(), null)
            });

            // BlockTimestamp follows the same ulong rules as BlockNumber and likewise has no
            // setter.
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<ulong>(options, new JsonPropertyInfoValues<ulong>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Facade.Filters.FilterLog),
                Converter = null,
                Getter = (object obj) => ((global::Valteren.Facade.Filters.FilterLog)obj).BlockTimestamp,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "BlockTimestamp",
                JsonPropertyName = null,
                AttributeProviderFactory = () => typeof(global::Valteren.Facade.Filters.FilterLog).GetProperty("BlockTimestamp", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(ulong), global::System.Array.Empty<global::System.Type>(), null)
            });

            // Data is a byte array, which the built-in converter writes as a single base64 string,
            // not as an array of numbers, unless the options register another converter for
            // byte[].
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<byte[]>(options, new JsonPropertyInfoValues<byte[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Facade.Filters.FilterLog),
                Converter = null,
                Getter = (object obj) => ((global::Valteren.Facade.Filters.FilterLog)obj).Data,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Data",
                JsonPropertyName = null,
                AttributeProviderFactory = () => typeof(global::Valteren.Facade.Filters.FilterLog).GetProperty("Data", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(byte[]), global::System.Array.Empty<global::System.Type>(), null)
            });
            // Data is flagged non-nullable like the other reference-typed entries.
            properties[4].IsGetNullable = false;

            // LogIndex is a signed long, unlike the unsigned block fields, so its converter
            // accepts negative values; it gets no nullability flag.
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<long>(options, new JsonPropertyInfoValues<long>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Facade.Filters.FilterLog),
                Converter = null,
                Getter = (object obj) => ((global::Valteren.Facade.Filters.FilterLog)obj).LogIndex,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "LogIndex",
                JsonPropertyName = null,
                AttributeProviderFactory = () => typeof(global::Valteren.Facade.Filters.FilterLog).GetProperty("LogIndex", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(long), global::System.Array.Empty<global::System.Type>(), null)
            });

            // Removed is written as a JSON true or false; being a bool, it cannot be null and has
            // no nullability flag.
            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options, new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Facade.Filters.FilterLog),
                Converter = null,
                Getter = (object obj) => ((global::Valteren.Facade.Filters.FilterLog)obj).Removed,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Removed",
                JsonPropertyName = null,
                AttributeProviderFactory = () => typeof(global::Valteren.Facade.Filters.FilterLog).GetProperty("Removed", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null)
            });

            // Topics is an array of Hash256, written as a JSON array in which each element goes
            // through the same Hash256 converter as BlockHash and TransactionHash.
            properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Crypto.Hash256[]>(options, new JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256[]>
            {
                // The attribute factory for this entry searches for a property named Topics whose
                // type is exactly Hash256[] and which takes no index parameters; changing the
                // property's type without changing this lookup makes it find nothing.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Facade.Filters.FilterLog),
                Converter = null,
                Getter = (object obj) => ((global::Valteren.Facade.Filters.FilterLog)obj).Topics,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Topics",
                JsonPropertyName = null,
                AttributeProviderFactory = () => typeof(global::Valteren.Facade.Filters.FilterLog).GetProperty("Topics", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Crypto.Hash256[]), global::System.Array.Empty<global::System.Type>(), null)
            });
            // The non-null rule covers the array itself, not its elements, so an empty array is
            // written as [] and passes.
            properties[7].IsGetNullable = false;

            // TransactionHash is the third Hash256-typed member and follows the same converter
            // rules as BlockHash.
            properties[8] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Crypto.Hash256>(options, new JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
            {
                // IsPublic and IsProperty tell the serializer this member is a public property and
                // not a field, which matters when the options decide which members to include.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Facade.Filters.FilterLog),
                Converter = null,
                Getter = (object obj) => ((global::Valteren.Facade.Filters.FilterLog)obj).TransactionHash,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TransactionHash",
                JsonPropertyName = null,
                AttributeProviderFactory = () => typeof(global::Valteren.Facade.Filters.FilterLog).GetProperty("TransactionHash", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Crypto.Hash256), global::System.Array.Empty<global::System.Type>(), null)
            });
            // Like the other reference-typed entries, a null TransactionHash is rejected when
            // nullable annotations are checked.
            properties[8].IsGetNullable = false;

            // TransactionIndex is the last slot, at index 9, matching the array size of ten; it is
            // a long like LogIndex.
            properties[9] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<long>(options, new JsonPropertyInfoValues<long>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Facade.Filters.FilterLog),
                Converter = null,
                Getter = (object obj) => ((global::Valteren.Facade.Filters.FilterLog)obj).TransactionIndex,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TransactionIndex",
                JsonPropertyName = null,
                AttributeProviderFactory = () => typeof(global::Valteren.Facade.Filters.FilterLog).GetProperty("TransactionIndex", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance, null, typeof(long), global::System.Array.Empty<global::System.Type>(), null)
            });

            // The caller gets the array with every slot filled; since no entry has a setter, the
            // slots describe only how each value is read from a FilterLog.
            return properties;
        }
    }
}
