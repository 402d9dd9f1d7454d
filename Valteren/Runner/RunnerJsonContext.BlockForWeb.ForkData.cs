/*
 * Supplies System.Text.Json metadata for two monitoring data-feed types inside the partial
 * RunnerJsonContext. BlockForWebPropInit builds the fourteen property descriptors of BlockForWeb,
 * each pairing a CLR property name with cast-based getter and setter delegates and a lazy
 * reflection lookup for its attributes. The ForkData property caches a typed JsonTypeInfo fetched
 * through Options.GetTypeInfo. Create_ForkData builds that metadata from a parameterless
 * constructor and a deferred property initializer. Every descriptor is created against the options
 * instance passed in, so the metadata built here belongs to that one JsonSerializerOptions.
 */
namespace Valteren.Runner;

using global::System;
using global::System.Collections;
using global::System.Collections.Generic;
using global::System.Reflection;
using global::System.Text.Json;
using global::System.Text.Json.Serialization;
using global::System.Text.Json.Serialization.Metadata;
using global::Valteren.Core;
using global::Valteren.Core.Collections;
using global::Valteren.Core.Crypto;
using global::Valteren.Runner.Ethereum;
using global::Valteren.Runner.Monitoring.DataFeed;
using global::Valteren.Serialization.Json;

internal partial class RunnerJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
{
    /// <summary>
    /// Returns the full property list for BlockForWeb. Every entry has Converter null,
    /// NumberHandling default and JsonPropertyName null, so converters, number handling and JSON
    /// names all come from the options in use. No entry sets an order value, so properties are
    /// written in array order: ExtraData first, Withdrawals last.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] BlockForWebPropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
        // The length must equal the number of descriptors filled below, indices 0 through 13.
        // Adding a property to BlockForWeb means growing this array and adding a descriptor.
        // Otherwise an unfilled slot stays null in the list handed to the serializer.
        var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[14];
        // Each descriptor follows the same template. The getter and setter cast the boxed object
        // to BlockForWeb, so passing any other type throws InvalidCastException. PropertyName is
        // the CLR name, and with JsonPropertyName null the options' naming policy maps it:
        // "ExtraData" stays as is with no policy and becomes "extraData" under camelCase.
        var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<byte[]>
        {
            // IsProperty, IsPublic and IsVirtual describe the member kind. IgnoreCondition default
            // means the options-wide ignore rule decides whether a null or default value is
            // skipped when writing.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Runner.Monitoring.DataFeed.BlockForWeb),
            Converter = null,
            Getter = static (obj) => ((global::Valteren.Runner.Monitoring.DataFeed.BlockForWeb)obj).ExtraData,
            Setter = static (obj, value) => ((global::Valteren.Runner.Monitoring.DataFeed.BlockForWeb)obj).ExtraData = value,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "ExtraData",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Runner.Monitoring.DataFeed.BlockForWeb).GetProperty("ExtraData", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(byte[]), global::System.Array.Empty<global::System.Type>(), null),
        };
        // CreatePropertyInfo binds the values to these options. With Converter null, the byte[]
        // converter is resolved from the options when the property is first used, so any converter
        // registered there replaces the built-in handling.
        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<byte[]>(options, info0);
        // Marking the getter and setter as non-nullable only matters when the options respect
        // nullable annotations. In that case, writing a BlockForWeb whose ExtraData is null, or
        // reading a JSON null into it, is rejected instead of passing through.
        properties[0].IsGetNullable = false;
        properties[0].IsSetNullable = false;
        // GasLimit is a ulong, so it is read and written as a JSON number unless options-level
        // number handling allows strings.
        var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Runner.Monitoring.DataFeed.BlockForWeb),
            Converter = null,
            Getter = static (obj) => ((global::Valteren.Runner.Monitoring.DataFeed.BlockForWeb)obj).GasLimit,
            Setter = static (obj, value) => ((global::Valteren.Runner.Monitoring.DataFeed.BlockForWeb)obj).GasLimit = value,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "GasLimit",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Runner.Monitoring.DataFeed.BlockForWeb).GetProperty("GasLimit", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(ulong), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Value-type properties like this ulong get no nullability flags, because the property
        // itself can never hold null.
        properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<ulong>(options, info1);
        var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Runner.Monitoring.DataFeed.BlockForWeb),
            Converter = null,
            Getter = static (obj) => ((global::Valteren.Runner.Monitoring.DataFeed.BlockForWeb)obj).GasUsed,
            Setter = static (obj, value) => ((global::Valteren.Runner.Monitoring.DataFeed.BlockForWeb)obj).GasUsed = value,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "GasUsed",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Runner.Monitoring.DataFeed.BlockForWeb).GetProperty("GasUsed", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(ulong), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<ulong>(options, info2);
        // Hash uses whatever converter the options resolve for Hash256, because no per-property
        // converter is set.
        var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Runner.Monitoring.DataFeed.BlockForWeb),
            Converter = null,
            Getter = static (obj) => ((global::Valteren.Runner.Monitoring.DataFeed.BlockForWeb)obj).Hash,
            Setter = static (obj, value) => ((global::Valteren.Runner.Monitoring.DataFeed.BlockForWeb)obj).Hash = value,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Hash",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Runner.Monitoring.DataFeed.BlockForWeb).GetProperty("Hash", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Valteren.Core.Crypto.Hash256), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Descriptor for Hash at index 3; the array index is also its position in the written
        // JSON.
        properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Crypto.Hash256>(options, info3);
        // Like ExtraData, Hash is declared non-nullable for both reading and writing, enforced
        // only when the options respect nullable annotations.
        properties[3].IsGetNullable = false;
        properties[3].IsSetNullable = false;
        // Beneficiary's Address values are converted by the options' Address converter, resolved
        // on first use.
        var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Address>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Runner.Monitoring.DataFeed.BlockForWeb),
            Converter = null,
            Getter = static (obj) => ((global::Valteren.Runner.Monitoring.DataFeed.BlockForWeb)obj).Beneficiary,
            Setter = static (obj, value) => ((global::Valteren.Runner.Monitoring.DataFeed.BlockForWeb)obj).Beneficiary = value,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Beneficiary",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Runner.Monitoring.DataFeed.BlockForWeb).GetProperty("Beneficiary", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Valteren.Core.Address), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Index 4 keeps Beneficiary directly after Hash in the serialized object.
        properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Address>(options, info4);
        // Null checks for Beneficiary follow the same rule as Hash and ExtraData.
        properties[4].IsGetNullable = false;
        properties[4].IsSetNullable = false;
        var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Runner.Monitoring.DataFeed.BlockForWeb),
            Converter = null,
            Getter = static (obj) => ((global::Valteren.Runner.Monitoring.DataFeed.BlockForWeb)obj).Number,
            Setter = static (obj, value) => ((global::Valteren.Runner.Monitoring.DataFeed.BlockForWeb)obj).Number = value,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Number",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Runner.Monitoring.DataFeed.BlockForWeb).GetProperty("Number", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(ulong), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<ulong>(options, info5);
        // Size is the only int-typed property in the list; ints outside the Int32 range fail when
        // read.
        var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Runner.Monitoring.DataFeed.BlockForWeb),
            Converter = null,
            Getter = static (obj) => ((global::Valteren.Runner.Monitoring.DataFeed.BlockForWeb)obj).Size,
            Setter = static (obj, value) => ((global::Valteren.Runner.Monitoring.DataFeed.BlockForWeb)obj).Size = value,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Size",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Runner.Monitoring.DataFeed.BlockForWeb).GetProperty("Size", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(int), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Like the other numeric entries, Size takes no nullability flags.
        properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info6);
        var info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Runner.Monitoring.DataFeed.BlockForWeb),
            Converter = null,
            Getter = static (obj) => ((global::Valteren.Runner.Monitoring.DataFeed.BlockForWeb)obj).Timestamp,
            Setter = static (obj, value) => ((global::Valteren.Runner.Monitoring.DataFeed.BlockForWeb)obj).Timestamp = value,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Timestamp",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Runner.Monitoring.DataFeed.BlockForWeb).GetProperty("Timestamp", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(ulong), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<ulong>(options, info7);
        // BaseFeePerGas is a UInt256, whose JSON form depends entirely on the converter the
        // options provide for that type.
        var info8 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Int256.UInt256>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Runner.Monitoring.DataFeed.BlockForWeb),
            Converter = null,
            Getter = static (obj) => ((global::Valteren.Runner.Monitoring.DataFeed.BlockForWeb)obj).BaseFeePerGas,
            Setter = static (obj, value) => ((global::Valteren.Runner.Monitoring.DataFeed.BlockForWeb)obj).BaseFeePerGas = value,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "BaseFeePerGas",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Runner.Monitoring.DataFeed.BlockForWeb).GetProperty("BaseFeePerGas", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Valteren.Int256.UInt256), global::System.Array.Empty<global::System.Type>(), null),
        };
        // With no converter in the options that can handle UInt256, building or using this
        // property fails at that point instead of at startup.
        properties[8] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Int256.UInt256>(options, info8);
        // BlobGasUsed and ExcessBlobGas, the next two entries, are plain ulong values with default
        // number handling.
        var info9 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Runner.Monitoring.DataFeed.BlockForWeb),
            Converter = null,
            Getter = static (obj) => ((global::Valteren.Runner.Monitoring.DataFeed.BlockForWeb)obj).BlobGasUsed,
            Setter = static (obj, value) => ((global::Valteren.Runner.Monitoring.DataFeed.BlockForWeb)obj).BlobGasUsed = value,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "BlobGasUsed",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Runner.Monitoring.DataFeed.BlockForWeb).GetProperty("BlobGasUsed", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(ulong), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[9] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<ulong>(options, info9);
        var info10 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<ulong>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Runner.Monitoring.DataFeed.BlockForWeb),
            Converter = null,
            Getter = static (obj) => ((global::Valteren.Runner.Monitoring.DataFeed.BlockForWeb)obj).ExcessBlobGas,
            Setter = static (obj, value) => ((global::Valteren.Runner.Monitoring.DataFeed.BlockForWeb)obj).ExcessBlobGas = value,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "ExcessBlobGas",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Runner.Monitoring.DataFeed.BlockForWeb).GetProperty("ExcessBlobGas", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(ulong), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[10] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<ulong>(options, info10);
        // Tx holds an array of TransactionForWeb. Each element is serialized through the
        // TransactionForWeb metadata the options resolve, not through this descriptor.
        var info11 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Runner.Monitoring.DataFeed.TransactionForWeb[]>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Runner.Monitoring.DataFeed.BlockForWeb),
            Converter = null,
            Getter = static (obj) => ((global::Valteren.Runner.Monitoring.DataFeed.BlockForWeb)obj).Tx,
            Setter = static (obj, value) => ((global::Valteren.Runner.Monitoring.DataFeed.BlockForWeb)obj).Tx = value,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Tx",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Runner.Monitoring.DataFeed.BlockForWeb).GetProperty("Tx", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Valteren.Runner.Monitoring.DataFeed.TransactionForWeb[]), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Index 11 places the transactions after the scalar header values.
        properties[11] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Runner.Monitoring.DataFeed.TransactionForWeb[]>(options, info11);
        // A null Tx array is only rejected when nullable annotations are enforced; otherwise it is
        // written as JSON null.
        properties[11].IsGetNullable = false;
        properties[11].IsSetNullable = false;
        // Receipts carries the ReceiptForWeb entries. Its element metadata is resolved separately,
        // like Tx's.
        var info12 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Runner.Monitoring.DataFeed.ReceiptForWeb[]>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Runner.Monitoring.DataFeed.BlockForWeb),
            Converter = null,
            Getter = static (obj) => ((global::Valteren.Runner.Monitoring.DataFeed.BlockForWeb)obj).Receipts,
            Setter = static (obj, value) => ((global::Valteren.Runner.Monitoring.DataFeed.BlockForWeb)obj).Receipts = value,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Receipts",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Runner.Monitoring.DataFeed.BlockForWeb).GetProperty("Receipts", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Valteren.Runner.Monitoring.DataFeed.ReceiptForWeb[]), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Index 12 places receipts after the transaction list.
        properties[12] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Runner.Monitoring.DataFeed.ReceiptForWeb[]>(options, info12);
        // Receipts follows the same non-nullable rule as Tx.
        properties[12].IsGetNullable = false;
        properties[12].IsSetNullable = false;
        // Withdrawals is declared with the same array element type as Receipts, so both share one
        // element metadata.
        var info13 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Runner.Monitoring.DataFeed.ReceiptForWeb[]>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.Runner.Monitoring.DataFeed.BlockForWeb),
            Converter = null,
            Getter = static (obj) => ((global::Valteren.Runner.Monitoring.DataFeed.BlockForWeb)obj).Withdrawals,
            Setter = static (obj, value) => ((global::Valteren.Runner.Monitoring.DataFeed.BlockForWeb)obj).Withdrawals = value,
            IgnoreCondition = default,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Withdrawals",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.Runner.Monitoring.DataFeed.BlockForWeb).GetProperty("Withdrawals", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Valteren.Runner.Monitoring.DataFeed.ReceiptForWeb[]), global::System.Array.Empty<global::System.Type>(), null),
        };
        // Index 13 is the last slot and must match the array length of 14 set at the top.
        properties[13] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Runner.Monitoring.DataFeed.ReceiptForWeb[]>(options, info13);
        // Withdrawals is treated as non-nullable in both directions under enforced nullable
        // annotations.
        properties[13].IsGetNullable = false;
        properties[13].IsSetNullable = false;
        // The caller owns the returned array; no copy of it is kept here.
        return properties;
    }

    /// <summary>
    /// Typed entry point that callers pass to JsonSerializer for ForkData values.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Runner.Monitoring.DataFeed.ForkData> ForkData
    {
        // The first read asks Options.GetTypeInfo, which routes back through the resolver chain to
        // this context, and caches the cast result in _ForkData. The ??= assignment takes no lock,
        // so concurrent first reads may each call GetTypeInfo before one result is kept.
        get => _ForkData ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Runner.Monitoring.DataFeed.ForkData>)Options.GetTypeInfo(typeof(global::Valteren.Runner.Monitoring.DataFeed.ForkData));
    }

    /// <summary>
    /// Builds ForkData metadata for the given options. It is reached when the resolver is asked for
    /// ForkData, for example from the getter above.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Runner.Monitoring.DataFeed.ForkData> Create_ForkData(global::System.Text.Json.JsonSerializerOptions options)
    {
        // When the helper reports success, its out value is used as is and none of the object
        // metadata below is built. Only the resolver stamp further down is applied to it.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Runner.Monitoring.DataFeed.ForkData>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Runner.Monitoring.DataFeed.ForkData> jsonTypeInfo))
        {
            // Describes ForkData as a plain object. It is created through its parameterless
            // constructor, with no constructor parameters to bind, no fast-path serialize handler
            // and an empty polymorphism setup, so no derived types are recognized.
            global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.Runner.Monitoring.DataFeed.ForkData> objectInfo = new()
            {
                ObjectCreator = static () => new global::Valteren.Runner.Monitoring.DataFeed.ForkData(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => RunnerJsonContext.ForkDataPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () => typeof(global::Valteren.Runner.Monitoring.DataFeed.ForkData).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                SerializeHandler = null,
                PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions()
                {
                },
                TypeClassifierFactory = null,
            };
            // CreateObjectInfo does not run the property initializer yet. The lambda above
            // captures options and calls ForkDataPropInit only when the properties are first
            // needed, ignoring the argument it is given.
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Valteren.Runner.Monitoring.DataFeed.ForkData>(options, objectInfo);
            // Default number handling at the type level means the options-wide setting applies to
            // ForkData's numeric properties.
            jsonTypeInfo.NumberHandling = default;
        }
        // Both branches stamp this context as the resolver that produced the metadata. This ties
        // the JsonTypeInfo to the context that built it, whichever path filled jsonTypeInfo.
        jsonTypeInfo.OriginatingResolver = this;
        // Returned to the options' resolution path, where GetTypeInfo keeps it for later calls
        // with the same options.
        return jsonTypeInfo;
    }
}
