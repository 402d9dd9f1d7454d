/*
 * Supplies System.Text.Json metadata for the JSON-RPC layer's serializer context. The attribute
 * list names the types that get metadata, under options that write camelCase names, read names
 * case-insensitively, skip null values on write and include fields. The INodeStats property hands
 * out a type info that is fetched from the context's options on first use and then cached.
 * Create_StorageRangeVisitor builds the object contract for StorageRangeVisitor from two helpers:
 * StorageRangeVisitorPropInit describes its five read-only properties, and
 * StorageRangeVisitorCtorParamInit describes its three constructor parameters. Those parameter
 * positions must line up with the args indexes used by the construction lambda.
 */
using System.Text.Json.Serialization;

namespace Valteren.JsonRpc;

#nullable disable
#pragma warning disable CS0219 // Variable is assigned but its value is never used
#pragma warning disable CS0649 // Field is never assigned to
#pragma warning disable CS8600 // Converting null literal or possible null value to non-nullable type
#pragma warning disable CS8603 // Possible null reference return
#pragma warning disable CS8604 // Possible null reference argument
#pragma warning disable CS8618 // Non-nullable field/property/variable must contain a non-null value when exiting constructor
#pragma warning disable CS8625 // Cannot convert null literal to non-nullable reference type
#pragma warning disable CS8631 // The type cannot be used as type parameter in the generic type or method.
#pragma warning disable CS8767 // Nullability of reference types doesn't match implemented member (possibly because of nullability attributes).

/// <summary>
/// JSON serialization context for JsonRpc DTOs.
/// </summary>
[JsonSourceGenerationOptions(
    GenerationMode = JsonSourceGenerationMode.Metadata,
    PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase,
    PropertyNameCaseInsensitive = true,
    DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
    IncludeFields = true)]
[JsonSerializable(typeof(global::Valteren.Core.Address))]
[JsonSerializable(typeof(global::Valteren.Consensus.Stateless.Witness))]
[JsonSerializable(typeof(global::Valteren.Int256.UInt256))]
[JsonSerializable(typeof(global::Valteren.Int256.UInt256?))]
[JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.Facade.Filters.FilterLog>))]
[JsonSerializable(typeof(global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc))]
[JsonSerializable(typeof(global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc[]))]
[JsonSerializable(typeof(global::Valteren.Facade.Eth.RpcTransaction.SignableTransactionForRpc))]
[JsonSerializable(typeof(global::Valteren.Facade.Filters.FilterLog))]
[JsonSerializable(typeof(global::Valteren.Blockchain.FullPruning.PruningStatus))]
[JsonSerializable(typeof(global::Valteren.Core.HexBytes))]
[JsonSerializable(typeof(object))]
[JsonSerializable(typeof(global::Valteren.Facade.Eth.SyncingResult))]
[JsonSerializable(typeof(bool?))]
[JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Overlay.OverlayCreationCode))]
[JsonSerializable(typeof(string[]))]
[JsonSerializable(typeof(global::Valteren.JsonRpc.Data.SignTransactionResult))]
[JsonSerializable(typeof(global::Valteren.JsonRpc.Data.FillTransactionResult))]
[JsonSerializable(typeof(global::System.Nullable<global::Valteren.JsonRpc.Data.AccessListResultForRpc>))]
[JsonSerializable(typeof(global::Valteren.JsonRpc.Data.RawReceiptsResult))]
[JsonSerializable(typeof(global::Valteren.JsonRpc.Data.ReceiptForRpc[]))]
[JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Proof.ReceiptWithProof))]
[JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Proof.AccountProofWithMeta))]
[JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Proof.TransactionForRpcWithProof))]
[JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Proof.CallResultWithProof))]
[JsonSerializable(typeof(global::Valteren.State.Proofs.AccountProof))]
[JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.DebugModule.TransactionBundle[]))]
[JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.DebugModule.ChainLevelForRpc))]
[JsonSerializable(typeof(global::Valteren.Blockchain.Find.BlockParameter))]
[JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.JsonRpc.Data.ReceiptForRpc>))]
[JsonSerializable(typeof(global::Valteren.Facade.Proxy.Models.Simulate.SimulatePayload<global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc>))]
[JsonSerializable(typeof(global::System.Collections.Generic.IReadOnlyList<global::Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<global::Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace>>))]
[JsonSerializable(typeof(global::System.Collections.Generic.IReadOnlyList<global::Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<global::Valteren.Blockchain.Tracing.ParityStyle.ParityLikeTxTrace>>))]
[JsonSerializable(typeof(global::System.Collections.Generic.IReadOnlyList<global::Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<global::Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult>>))]
[JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Eth.StorageValuesRequest))]
[JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Eth.StorageValuesResult))]
[JsonSerializable(typeof(global::Valteren.Serialization.Json.StorageKeys))]
[JsonSerializable(typeof(global::Valteren.Serialization.Json.StorageIndex))]
[JsonSerializable(typeof(global::Valteren.JsonRpc.Data.TraceCallManyRequest))]
[JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Subscribe.PeerEventResponse))]
[JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<object>))]
[JsonSerializable(typeof(string))]
[JsonSerializable(typeof(int))]
[JsonSerializable(typeof(long))]
[JsonSerializable(typeof(long[]))]
[JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<long>))]
[JsonSerializable(typeof(global::System.Text.Json.Nodes.JsonNode))]
[JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Eth.FeeHistoryResults))]
[JsonSerializable(typeof(double[]))]
[JsonSerializable(typeof(bool))]
[JsonSerializable(typeof(ulong))]
[JsonSerializable(typeof(ulong?))]
[JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Eth.EthCapabilities))]
[JsonSerializable(typeof(byte[]))]
[JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Eth.Filter))]
[JsonSerializable(typeof(global::Valteren.Core.Crypto.Hash256))]
[JsonSerializable(typeof(global::Valteren.Core.Crypto.Signature))]
[JsonSerializable(typeof(global::Valteren.Core.Address[]))]
[JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.Core.Address>))]
[JsonSerializable(typeof(global::Valteren.Facade.Eth.BlockForRpc))]
[JsonSerializable(typeof(global::Valteren.Facade.Eth.BlockHeaderForRpc))]
[JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.JsonRpc.Modules.Eth.BadBlock>))]
[JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromReplay>))]
[JsonSerializable(typeof(global::System.Collections.Generic.IReadOnlyCollection<global::Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace>))]
[JsonSerializable(typeof(global::System.Collections.Generic.IReadOnlyCollection<global::Valteren.Core.Crypto.Hash256>))]
[JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<global::System.Collections.Generic.IEnumerable<global::Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace>>))]
[JsonSerializable(typeof(global::Valteren.Blockchain.Tracing.GethStyle.GethLikeTxTrace))]
[JsonSerializable(typeof(global::Valteren.Blockchain.Tracing.GethStyle.GethTraceOptions))]
[JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.DebugModule.StorageRangeResult))]
[JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<string>))]
[JsonSerializable(typeof(global::Valteren.JsonRpc.Data.AccountAccessForRpc[]))]
[JsonSerializable(typeof(global::Valteren.JsonRpc.Data.ReceiptForRpc))]
[JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromReplay))]
[JsonSerializable(typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore>))]
[JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Trace.ParityTxTraceFromStore))]
[JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Trace.TraceFilterForRpc))]
[JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.TxPool.TxPoolContent))]
[JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.TxPool.TxPoolContentFrom))]
[JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.TxPool.TxPoolInspection))]
[JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.TxPool.TxPoolStatus))]
[JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.LogIndex.LogIndexStatus))]
[JsonSerializable(typeof(global::System.Collections.Generic.Dictionary<global::Valteren.Core.Address, global::Valteren.Evm.AccountOverride>))]
[JsonSerializable(typeof(global::System.Nullable<global::Valteren.JsonRpc.Data.AccountForRpc>))]
[JsonSerializable(typeof(global::System.Nullable<global::Valteren.JsonRpc.Data.AccountInfoForRpc>))]
[JsonSerializable(typeof(global::Valteren.Evm.BlockOverride))]
[JsonSerializable(typeof(global::Valteren.Synchronization.Reporting.SyncReportSummary))]
[JsonSerializable(typeof(global::Valteren.Core.Collections.ArrayPoolList<byte>))]
[JsonSerializable(typeof(global::Valteren.Core.Collections.ArrayPoolList<object>))]
[JsonSerializable(typeof(global::Valteren.JsonRpc.OwnedByteMemory))]
[JsonSerializable(typeof(global::Valteren.JsonRpc.SerializedJson))]
[JsonSerializable(typeof(global::Valteren.JsonRpc.Error), TypeInfoPropertyName = "Valteren_JsonRpc_Error")]
[JsonSerializable(typeof(System.Collections.Generic.IDictionary<string, string>))]
[JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Admin.NodeInfo))]
[JsonSerializable(typeof(global::Valteren.Facade.Proxy.Models.Simulate.Error), TypeInfoPropertyName = "Valteren_Facade_Proxy_Models_Simulate_Error")]
[JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Admin.PeerInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_PeerInfo")]
[JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Admin.PeerInfo[]), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_PeerInfoArray")]
[JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Admin.Models.EthProtocolInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Admin_Models_EthProtocolInfo")]
[JsonSerializable(typeof(global::System.Collections.Generic.Dictionary<string, global::Valteren.JsonRpc.Modules.Admin.Models.EthProtocolInfo>), TypeInfoPropertyName = "System_Collections_Generic_Dictionary_System_String__Valteren_JsonRpc_Modules_Admin_Models_EthProtocolInfo_")]
[JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Parity.EthProtocolInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_EthProtocolInfo")]
[JsonSerializable(typeof(global::System.Collections.Generic.Dictionary<string, global::Valteren.JsonRpc.Modules.Parity.EthProtocolInfo>), TypeInfoPropertyName = "System_Collections_Generic_Dictionary_System_String__Valteren_JsonRpc_Modules_Parity_EthProtocolInfo_")]
[JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Parity.ParityNetPeers))]
[JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Parity.ParityTransaction[]))]
[JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Parity.PeerInfo), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_PeerInfo")]
[JsonSerializable(typeof(global::Valteren.JsonRpc.Modules.Parity.PeerInfo[]), TypeInfoPropertyName = "Valteren_JsonRpc_Modules_Parity_PeerInfoArray")]
#pragma warning restore CS0219 // Variable is assigned but its value is never used
#pragma warning restore CS0649 // Field is never assigned to
#pragma warning restore CS8600 // Converting null literal or possible null value to non-nullable type
#pragma warning restore CS8603 // Possible null reference return
#pragma warning restore CS8604 // Possible null reference argument
#pragma warning restore CS8618 // Non-nullable field/property/variable must contain a non-null value when exiting constructor
#pragma warning restore CS8625 // Cannot convert null literal to non-nullable reference type
#pragma warning restore CS8631 // The type cannot be used as type parameter in the generic type or method.
#pragma warning restore CS8767 // Nullability of reference types doesn't match implemented member (possibly because of nullability attributes).
#nullable restore
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "11.0.15.3018")]
internal partial class GeneratedRpcJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
{
    // Typed contract for INodeStats. Callers can pass it straight to JsonSerializer overloads that
    // take a JsonTypeInfo<T>, which avoids a lookup by runtime type.
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Stats.INodeStats> INodeStats
    {
        // Options.GetTypeInfo resolves the contract once through the options' resolver chain, and
        // the result is cached in _INodeStats. The cast holds because GetTypeInfo returns the info
        // for exactly the type requested. The ??= takes no lock, so threads racing on the first
        // read may each resolve it, and the last write is the one kept.
        get => _INodeStats ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Stats.INodeStats>)Options.GetTypeInfo(typeof(global::Valteren.Stats.INodeStats));
    }

    // Builds the contract for StorageRangeVisitor against the given options. The property
    // initializer lambda captures those same options, so property metadata is built with them
    // whenever the library asks for it.
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.State.StorageRangeVisitor> Create_StorageRangeVisitor(global::System.Text.Json.JsonSerializerOptions options)
    {
        // A converter registered on the options at run time takes precedence. When the helper
        // yields a type info for the options, the whole metadata block below is skipped and only
        // the resolver tag further down is applied.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.State.StorageRangeVisitor>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.State.StorageRangeVisitor> jsonTypeInfo))
        {
            // ObjectCreator is null because instances are built only through the three-argument
            // constructor. The creator lambda casts args by index, so args[0], args[1] and args[2]
            // must correspond to Position 0, 1 and 2 in StorageRangeVisitorCtorParamInit: address,
            // startKey and limit. SerializeHandler is null, so writing walks the property metadata
            // instead of a direct write routine. ConstructorAttributeProviderFactory looks up the
            // constructor by its exact parameter types, public or not, so attributes declared on
            // it can be read.
            global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.State.StorageRangeVisitor> objectInfo = new()
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new global::Valteren.State.StorageRangeVisitor((global::Valteren.Core.Address)args[0], (Valteren.Core.Crypto.ValueHash256)args[1], (int)args[2]),
                PropertyMetadataInitializer = _ => StorageRangeVisitorPropInit(options),
                ConstructorParameterMetadataInitializer = static () => StorageRangeVisitorCtorParamInit(),
                ConstructorAttributeProviderFactory = static () => typeof(global::Valteren.State.StorageRangeVisitor).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, [typeof(global::Valteren.Core.Address), typeof(Valteren.Core.Crypto.ValueHash256), typeof(int)], null),
                SerializeHandler = null,
                PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                TypeClassifierFactory = null,
            };

            // CreateObjectInfo combines the creator lambda and the property and parameter
            // initializers into one JsonTypeInfo bound to these options. The initializers are
            // handed to the library here and invoked by it, not called directly in this method.
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Valteren.State.StorageRangeVisitor>(options, objectInfo);
            // A null NumberHandling sets no per-type override, so number handling follows what the
            // options specify.
            jsonTypeInfo.NumberHandling = null;
        }

        // This is set on both paths, including when the type info came from a runtime converter,
        // so the returned contract is always recorded as produced by this context.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    // Produces the five property descriptors in a fixed order: HasStorage, Slots, NextKey,
    // IsFullDbScan, IsRangeScan. Each descriptor has a getter and a null Setter. The properties
    // are therefore only written out; when reading, values reach the object only through the
    // constructor arguments.
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] StorageRangeVisitorPropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
        // The array length must equal the number of descriptors built below. Each index from 0 to
        // 4 is filled exactly once.
        var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[5];

        var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>()
        {
            // This is a public, non-virtual, getter-only property with no Converter and no
            // JsonPropertyName. The bool is written by the default converter under the naming
            // policy, so under this context's camelCase setting HasStorage becomes hasStorage.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.State.StorageRangeVisitor),
            Converter = null,
            Getter = static obj => ((global::Valteren.State.StorageRangeVisitor)obj).HasStorage,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "HasStorage",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.State.StorageRangeVisitor).GetProperty("HasStorage", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
        };
        // CreatePropertyInfo binds the descriptor to the options passed in, so the bool converter
        // is taken from those options.
        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options,info0);

        // Slots is a read-only list of pairs of 256-bit hash values. ValueTuple holds its elements
        // in the fields Item1 and Item2, so those elements reach the output only because the
        // context sets IncludeFields. With the camelCase policy, each pair is written as an object
        // with item1 and item2 members.
        var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IReadOnlyList<global::System.ValueTuple<global::Valteren.Core.Crypto.ValueHash256, global::Valteren.Core.Crypto.ValueHash256>>>()
        {
            // As with HasStorage, the JSON name comes from the CLR name, so Slots is written as
            // slots.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.State.StorageRangeVisitor),
            Converter = null,
            Getter = static obj => ((global::Valteren.State.StorageRangeVisitor)obj).Slots,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Slots",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.State.StorageRangeVisitor).GetProperty("Slots", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.IReadOnlyList<global::System.ValueTuple<global::Valteren.Core.Crypto.ValueHash256, global::Valteren.Core.Crypto.ValueHash256>>), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IReadOnlyList<global::System.ValueTuple<global::Valteren.Core.Crypto.ValueHash256, global::Valteren.Core.Crypto.ValueHash256>>>(options,info1);
        // Marks the Slots getter as not returning null. The library consults this flag only when
        // the options are set to respect nullable annotations.
        properties[1].IsGetNullable = false;

        // NextKey is a nullable hash. When it has no value, the context's WhenWritingNull default
        // applies because IgnoreCondition is null here, and the nextKey member is left out of the
        // output instead of being written as null.
        var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<global::Valteren.Core.Crypto.ValueHash256>>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.State.StorageRangeVisitor),
            Converter = null,
            Getter = static obj => ((global::Valteren.State.StorageRangeVisitor)obj).NextKey,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "NextKey",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.State.StorageRangeVisitor).GetProperty("NextKey", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Nullable<global::Valteren.Core.Crypto.ValueHash256>), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Nullable<global::Valteren.Core.Crypto.ValueHash256>>(options,info2);

        // IsFullDbScan is written as isFullDbScan. A bool is never null, so the WhenWritingNull
        // default never drops this member.
        var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.State.StorageRangeVisitor),
            Converter = null,
            Getter = static obj => ((global::Valteren.State.StorageRangeVisitor)obj).IsFullDbScan,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "IsFullDbScan",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.State.StorageRangeVisitor).GetProperty("IsFullDbScan", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options,info3);

        // IsRangeScan fills index 4, the last slot of the five-element array. It is written as
        // isRangeScan.
        var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.State.StorageRangeVisitor),
            Converter = null,
            Getter = static obj => ((global::Valteren.State.StorageRangeVisitor)obj).IsRangeScan,
            Setter = null,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "IsRangeScan",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.State.StorageRangeVisitor).GetProperty("IsRangeScan", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<bool>(options,info4);
        // The array is returned in this order, and with no explicit ordering set, members appear
        // in the written JSON in the same order.
        return properties;
    }

    // Describes the constructor's parameters for deserialization. Position must match the args
    // index that the creator lambda casts for each parameter: 0 is Address, 1 is ValueHash256 and
    // 2 is int. The names are what the library uses to match parameters by name.
    private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] StorageRangeVisitorCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
    {
        new()
        {
            // None of the three parameters declares a default value, so DefaultValue stays null
            // for each. IsNullable is false for the Address reference parameter as well as for the
            // two value-type parameters.
            Name = "address",
            ParameterType = typeof(global::Valteren.Core.Address),
            Position = 0,
            HasDefaultValue = false,
            DefaultValue = null,
            IsNullable = false,
        },
        new()
        {
            Name = "startKey",
            ParameterType = typeof(global::Valteren.Core.Crypto.ValueHash256),
            Position = 1,
            HasDefaultValue = false,
            DefaultValue = null,
            IsNullable = false,
        },
        new()
        {
            Name = "limit",
            ParameterType = typeof(int),
            Position = 2,
            HasDefaultValue = false,
            DefaultValue = null,
            IsNullable = false,
        },
    };
}
