/*
 * Supplies System.Text.Json metadata for three types in the RPC serializer context: simulation
 * block state calls over RPC transactions, the simulate Error type, and filter logs. The typed
 * properties cache metadata fetched from Options, so each lookup runs once per context instance
 * and later reads reuse that object. A block state call is described as an opaque value that a
 * converter reads and writes whole, so it has no per-member metadata. FilterLog gets a ten-entry
 * table of read-only property descriptors instead. Each entry pairs a name and declared type with
 * a static getter and a reflection lookup for its attributes.
 */
using Valteren.Blockchain.Find;
using Valteren.Core;
using Valteren.Core.Collections;
using Valteren.Core.Crypto;
using Valteren.Core.Extensions;
using Valteren.Evm;
using Valteren.Facade.Eth;
using Valteren.Facade.Eth.RpcTransaction;
using Valteren.Facade.Filters;
using Valteren.Facade.Proxy.Models.Simulate;
using Valteren.Int256;
using Valteren.JsonRpc.Data;
using Valteren.JsonRpc.Modules.Eth;
using Valteren.JsonRpc.Modules.Proof;
using Valteren.Merge.Plugin.Data;
using Valteren.Optimism;
using Valteren.Optimism.Cl.Rpc;
using Valteren.Optimism.ProtocolVersion;
using Valteren.Optimism.Rpc;
using Valteren.Serialization.Json;
using Valteren.State.Proofs;
using System;
using System.Buffers;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Valteren.JsonRpc;

internal partial class GeneratedRpcJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
{
    /// <summary>
    /// The ??= only calls Options.GetTypeInfo while the backing field is null. The cast assumes
    /// that Options returns metadata typed exactly for BlockStateCall&lt;TransactionForRpc&gt;; any
    /// other result throws InvalidCastException.
    /// </summary>
    public JsonTypeInfo<BlockStateCall<TransactionForRpc>> BlockStateCallTransactionForRpc => _BlockStateCallTransactionForRpc ??= (JsonTypeInfo<BlockStateCall<TransactionForRpc>>)Options.GetTypeInfo(typeof(BlockStateCall<TransactionForRpc>));

    /// <summary>
    /// Builds the metadata for BlockStateCall&lt;TransactionForRpc&gt; as a converter-backed value.
    /// It never builds a property list, so every read and write of this type goes through the
    /// chosen converter.
    /// </summary>
    private JsonTypeInfo<BlockStateCall<TransactionForRpc>> Create_BlockStateCallTransactionForRpc(JsonSerializerOptions options)
    {
        // If the helper finds a converter for this type among the options, the type info it
        // returns is used as is, and the factory below is skipped.
        if (!TryGetTypeInfoForRuntimeCustomConverter<BlockStateCall<TransactionForRpc>>(options, out JsonTypeInfo<BlockStateCall<TransactionForRpc>> jsonTypeInfo))
        {
            // BlockStateCallConverterFactory is a factory, so ExpandConverter asks it for the
            // concrete converter for this closed generic type before the value info is created.
            JsonConverter converter = ExpandConverter(typeof(BlockStateCall<TransactionForRpc>), new BlockStateCallConverterFactory(), options, true);
            // CreateValueInfo marks the type as a single value handled entirely by the converter,
            // with no properties or constructor metadata.
            jsonTypeInfo = JsonMetadataServices.CreateValueInfo<BlockStateCall<TransactionForRpc>>(options, converter);
        }

        // Both paths end here, so the resulting info always records this context as the resolver
        // that produced it.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Uses the same cached pattern as BlockStateCallTransactionForRpc. The full namespace tells
    /// this Error type apart from other types with the same short name.
    /// </summary>
    public JsonTypeInfo<Valteren.Facade.Proxy.Models.Simulate.Error> Valteren_Facade_Proxy_Models_Simulate_Error => _Valteren_Facade_Proxy_Models_Simulate_Error ??= (JsonTypeInfo<Valteren.Facade.Proxy.Models.Simulate.Error>)Options.GetTypeInfo(typeof(Valteren.Facade.Proxy.Models.Simulate.Error));

    /// <summary>
    /// Returns the property metadata for FilterLog in a fixed order. Entry i holds the descriptor
    /// built from info i, so serialized members follow this order: Address, BlockHash, BlockNumber,
    /// BlockTimestamp, Data, LogIndex, Removed, Topics, TransactionHash, TransactionIndex.
    /// </summary>
    private static JsonPropertyInfo[] FilterLogPropInit(JsonSerializerOptions options)
    {
        // The length must match the number of entries filled below. Adding a FilterLog member
        // means growing this array and adding one more index.
        var properties = new JsonPropertyInfo[10];
        // Every entry sets Converter, NumberHandling and JsonPropertyName to null, so the
        // converter, number handling and naming policy all come from options. Setter is also null,
        // so these descriptors only read values and cannot populate a FilterLog while
        // deserializing.
        var info0 = new JsonPropertyInfoValues<Valteren.Core.Address>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(FilterLog),
            Converter = null,
            Getter = static obj => ((FilterLog)obj).Address,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Address",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(FilterLog).GetProperty("Address", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(Valteren.Core.Address), Array.Empty<Type>(), null)
        };

        // CreatePropertyInfo combines the values with options. The AttributeProviderFactory
        // delegate looks up the property by its name and exact type, and only when attributes are
        // requested.
        properties[0] = JsonMetadataServices.CreatePropertyInfo<Valteren.Core.Address>(options, info0);
        // Marks the Address getter as not returning null. Only entries with reference types
        // (Address, both Hash256 members, Data and Topics) get this flag.
        properties[0]!.IsGetNullable = false;

        var info1 = new JsonPropertyInfoValues<Valteren.Core.Crypto.Hash256>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(FilterLog),
            Converter = null,
            Getter = static obj => ((FilterLog)obj).BlockHash,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "BlockHash",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(FilterLog).GetProperty("BlockHash", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(Valteren.Core.Crypto.Hash256), Array.Empty<Type>(), null)
        };

        properties[1] = JsonMetadataServices.CreatePropertyInfo<Valteren.Core.Crypto.Hash256>(options, info1);
        properties[1]!.IsGetNullable = false;

        var info2 = new JsonPropertyInfoValues<System.UInt64>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(FilterLog),
            Converter = null,
            Getter = static obj => ((FilterLog)obj).BlockNumber,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "BlockNumber",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(FilterLog).GetProperty("BlockNumber", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(System.UInt64), Array.Empty<Type>(), null)
        };

        // BlockNumber is a ulong and cannot be null, so no nullability flag is set.
        // BlockTimestamp, LogIndex, Removed and TransactionIndex follow the same rule.
        properties[2] = JsonMetadataServices.CreatePropertyInfo<System.UInt64>(options, info2);

        var info3 = new JsonPropertyInfoValues<System.UInt64>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(FilterLog),
            Converter = null,
            Getter = static obj => ((FilterLog)obj).BlockTimestamp,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "BlockTimestamp",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(FilterLog).GetProperty("BlockTimestamp", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(System.UInt64), Array.Empty<Type>(), null)
        };

        properties[3] = JsonMetadataServices.CreatePropertyInfo<System.UInt64>(options, info3);

        // Data is a byte array, so it goes to whatever converter options supply for byte[], since
        // this entry names none.
        var info4 = new JsonPropertyInfoValues<System.Byte[]>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(FilterLog),
            Converter = null,
            Getter = static obj => ((FilterLog)obj).Data,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Data",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(FilterLog).GetProperty("Data", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(System.Byte[]), Array.Empty<Type>(), null)
        };

        properties[4] = JsonMetadataServices.CreatePropertyInfo<System.Byte[]>(options, info4);
        // Declaring Data as non-null getter output matters only when options enforce nullable
        // annotations. A null Data then fails during writing and is not written as null.
        properties[4]!.IsGetNullable = false;

        var info5 = new JsonPropertyInfoValues<System.Int64>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(FilterLog),
            Converter = null,
            Getter = static obj => ((FilterLog)obj).LogIndex,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "LogIndex",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(FilterLog).GetProperty("LogIndex", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(System.Int64), Array.Empty<Type>(), null)
        };

        properties[5] = JsonMetadataServices.CreatePropertyInfo<System.Int64>(options, info5);

        var info6 = new JsonPropertyInfoValues<System.Boolean>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(FilterLog),
            Converter = null,
            Getter = static obj => ((FilterLog)obj).Removed,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Removed",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(FilterLog).GetProperty("Removed", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(System.Boolean), Array.Empty<Type>(), null)
        };

        properties[6] = JsonMetadataServices.CreatePropertyInfo<System.Boolean>(options, info6);

        // Topics is an array of Hash256. Each element is written by the converter options resolve
        // for Hash256, the same one used by BlockHash and TransactionHash.
        var info7 = new JsonPropertyInfoValues<Valteren.Core.Crypto.Hash256[]>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(FilterLog),
            Converter = null,
            Getter = static obj => ((FilterLog)obj).Topics,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Topics",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(FilterLog).GetProperty("Topics", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(Valteren.Core.Crypto.Hash256[]), Array.Empty<Type>(), null)
        };

        properties[7] = JsonMetadataServices.CreatePropertyInfo<Valteren.Core.Crypto.Hash256[]>(options, info7);
        // The flag covers only the Topics array reference, not its elements. An array that holds a
        // null hash is not rejected by this flag.
        properties[7]!.IsGetNullable = false;

        var info8 = new JsonPropertyInfoValues<Valteren.Core.Crypto.Hash256>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(FilterLog),
            Converter = null,
            Getter = static obj => ((FilterLog)obj).TransactionHash,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "TransactionHash",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(FilterLog).GetProperty("TransactionHash", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(Valteren.Core.Crypto.Hash256), Array.Empty<Type>(), null)
        };

        properties[8] = JsonMetadataServices.CreatePropertyInfo<Valteren.Core.Crypto.Hash256>(options, info8);
        properties[8]!.IsGetNullable = false;

        // TransactionIndex is a long, like LogIndex. Both differ from the ulong block fields, so
        // the width and sign of these values come from FilterLog's own declarations.
        var info9 = new JsonPropertyInfoValues<System.Int64>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(FilterLog),
            Converter = null,
            Getter = static obj => ((FilterLog)obj).TransactionIndex,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "TransactionIndex",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(FilterLog).GetProperty("TransactionIndex", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(System.Int64), Array.Empty<Type>(), null)
        };

        // This fills the last slot, index 9. A gap in the array would leave a null entry in the
        // returned metadata.
        properties[9] = JsonMetadataServices.CreatePropertyInfo<System.Int64>(options, info9);

        // The array is returned as built. The caller is expected to attach it to FilterLog's
        // object metadata, so its order and length define the member layout.
        return properties;
    }
}
