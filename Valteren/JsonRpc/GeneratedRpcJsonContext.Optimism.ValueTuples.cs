using System.Collections.Generic;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Valteren.Blockchain.Find;
using Valteren.Core;
using Valteren.Core.Collections;
using Valteren.Core.Crypto;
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
namespace Valteren.JsonRpc
{

    [JsonSerializable(typeof(BlockParameter))]
    [JsonSerializable(typeof(Address))]
    [JsonSerializable(typeof(Hash256))]
    [JsonSerializable(typeof(Hash256[]))]
    [JsonSerializable(typeof(HexBytes))]
    [JsonSerializable(typeof(BlockOverride))]
    [JsonSerializable(typeof(BlockForRpc))]
    [JsonSerializable(typeof(BlockHeaderForRpc))]
    [JsonSerializable(typeof(SignableTransactionForRpc))]
    [JsonSerializable(typeof(TransactionForRpc))]
    [JsonSerializable(typeof(TransactionForRpc[]))]
    [JsonSerializable(typeof(SyncingResult))]
    [JsonSerializable(typeof(Error), TypeInfoPropertyName = "Valteren_JsonRpc_Error")]
    [JsonSerializable(typeof(EthCapabilities))]
    [JsonSerializable(typeof(FeeHistoryResults))]
    [JsonSerializable(typeof(Filter))]
    [JsonSerializable(typeof(StorageValuesRequest))]
    [JsonSerializable(typeof(AccountProofWithMeta))]
    [JsonSerializable(typeof(CallResultWithProof))]
    [JsonSerializable(typeof(ReceiptWithProof))]
    [JsonSerializable(typeof(TransactionForRpcWithProof))]
    [JsonSerializable(typeof(Valteren.Merge.Plugin.Data.ExecutionPayload))]
    [JsonSerializable(typeof(Valteren.Merge.Plugin.Data.ExecutionPayloadV3))]
    [JsonSerializable(typeof(ForkchoiceStateV1))]
    [JsonSerializable(typeof(ForkchoiceUpdatedV1Result))]
    [JsonSerializable(typeof(GetPayloadV2Result))]
    [JsonSerializable(typeof(PayloadStatusV1))]
    [JsonSerializable(typeof(OptimismOutputAtBlock))]
    [JsonSerializable(typeof(OptimismRollupConfig))]
    [JsonSerializable(typeof(OptimismSyncStatus))]
    [JsonSerializable(typeof(OptimismExecutionPayloadV3))]
    [JsonSerializable(typeof(OptimismSignalSuperchainV1Result))]
    [JsonSerializable(typeof(OptimismSuperchainSignal))]
    [JsonSerializable(typeof(OptimismGetPayloadV3Result))]
    [JsonSerializable(typeof(OptimismGetPayloadV4Result))]
    [JsonSerializable(typeof(OptimismPayloadAttributes))]
    [JsonSerializable(typeof(StorageIndex))]
    [JsonSerializable(typeof(StorageKeys))]
    [JsonSerializable(typeof(AccountProof))]
    [JsonSerializable(typeof(bool))]
    [JsonSerializable(typeof(bool?))]
    [JsonSerializable(typeof(byte[]))]
    [JsonSerializable(typeof(byte[][]))]
    [JsonSerializable(typeof(Dictionary<Address, AccountOverride>))]
    [JsonSerializable(typeof(double[]))]
    [JsonSerializable(typeof(string))]
    [JsonSerializable(typeof(ulong))]
    [JsonSerializable(typeof(ulong?))]
    [JsonSerializable(typeof(Facade.Proxy.Models.Simulate.Error), TypeInfoPropertyName = "Valteren_Facade_Proxy_Models_Simulate_Error")]
    [JsonSerializable(typeof(SimulatePayload<TransactionForRpc>))]
    [JsonSerializable(typeof(IReadOnlyList<SimulateBlockResult<SimulateCallResult>>))]
    [JsonSerializable(typeof(ArrayPoolList<byte>))]
    [JsonSerializable(typeof(UInt256))]
    [JsonSerializable(typeof(UInt256?))]
    [JsonSerializable(typeof(Signature))]
    [JsonSerializable(typeof(System.Text.Json.Nodes.JsonNode))]
    [JsonSerializable(typeof(AccountForRpc?))]
    [JsonSerializable(typeof(ReceiptForRpc))]
    [JsonSerializable(typeof(IEnumerable<Address>))]
    [JsonSerializable(typeof(IEnumerable<FilterLog>))]
    [JsonSerializable(typeof(IEnumerable<ReceiptForRpc>))]
    [JsonSerializable(typeof(IEnumerable<object>))]
    [JsonSerializable(typeof(SignTransactionResult))]
    [JsonSerializable(typeof(FillTransactionResult))]
    [JsonSerializable(typeof(AccessListResultForRpc?))]
    [JsonSerializable(typeof(AccountInfoForRpc?))]
    [JsonSerializable(typeof(AccountAccessForRpc[]))]
    [JsonSourceGenerationOptions(
        GenerationMode = JsonSourceGenerationMode.Metadata,
        PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase,
        PropertyNameCaseInsensitive = true,
        DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
        IncludeFields = true
    )]
    [System.CodeDom.Compiler.GeneratedCode("System.Text.Json.SourceGeneration", "11.0.15.3018")]
    internal partial class GeneratedRpcJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        [global::System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Register()
        {
            Valteren.Serialization.Json.EthereumJsonSerializer.AddTypeInfoResolver(Default, Valteren.Serialization.Json.JsonTypeInfoResolverPriority.KnownTypes);
        }

        public JsonTypeInfo<(global::Valteren.Core.Address, global::Valteren.Core.Eip2930.AccessList.StorageKeysEnumerable)> ValueTupleAddressStorageKeysEnumerable => _ValueTupleAddressStorageKeysEnumerable ?? (_ValueTupleAddressStorageKeysEnumerable = (JsonTypeInfo<(global::Valteren.Core.Address, global::Valteren.Core.Eip2930.AccessList.StorageKeysEnumerable)>)Options.GetTypeInfo(typeof((global::Valteren.Core.Address, global::Valteren.Core.Eip2930.AccessList.StorageKeysEnumerable))));

        private JsonTypeInfo<(global::Valteren.Core.Address, global::Valteren.Core.Eip2930.AccessList.StorageKeysEnumerable)> Create_ValueTupleAddressStorageKeysEnumerable(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<(global::Valteren.Core.Address, global::Valteren.Core.Eip2930.AccessList.StorageKeysEnumerable)>(options, out JsonTypeInfo<(global::Valteren.Core.Address, global::Valteren.Core.Eip2930.AccessList.StorageKeysEnumerable)> jsonTypeInfo))
            {
                JsonObjectInfoValues<(global::Valteren.Core.Address, global::Valteren.Core.Eip2930.AccessList.StorageKeysEnumerable)> objectInfo = new()
                {
                    ObjectCreator = () => default((global::Valteren.Core.Address, global::Valteren.Core.Eip2930.AccessList.StorageKeysEnumerable)),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ValueTupleAddressStorageKeysEnumerablePropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof((global::Valteren.Core.Address, global::Valteren.Core.Eip2930.AccessList.StorageKeysEnumerable)).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<(global::Valteren.Core.Address, global::Valteren.Core.Eip2930.AccessList.StorageKeysEnumerable)>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private static JsonPropertyInfo[] ValueTupleAddressStorageKeysEnumerablePropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[2];

            JsonPropertyInfoValues<global::Valteren.Core.Address> info0 = new()
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof((global::Valteren.Core.Address, global::Valteren.Core.Eip2930.AccessList.StorageKeysEnumerable)),
                Converter = null,
                Getter = static (obj) => ((global::System.ValueTuple<global::Valteren.Core.Address, global::Valteren.Core.Eip2930.AccessList.StorageKeysEnumerable>)obj).Item1,
                Setter = static (obj, value) => Unsafe.Unbox<global::System.ValueTuple<global::Valteren.Core.Address, global::Valteren.Core.Eip2930.AccessList.StorageKeysEnumerable>>(obj).Item1 = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = nameof(global::System.ValueTuple<global::Valteren.Core.Address, global::Valteren.Core.Eip2930.AccessList.StorageKeysEnumerable>.Item1),
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof((global::Valteren.Core.Address, global::Valteren.Core.Eip2930.AccessList.StorageKeysEnumerable)).GetField(nameof(global::System.ValueTuple<global::Valteren.Core.Address, global::Valteren.Core.Eip2930.AccessList.StorageKeysEnumerable>.Item1), global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic),
            };

            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

            JsonPropertyInfoValues<global::Valteren.Core.Eip2930.AccessList.StorageKeysEnumerable> info1 = new()
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof((global::Valteren.Core.Address, global::Valteren.Core.Eip2930.AccessList.StorageKeysEnumerable)),
                Converter = null,
                Getter = static (obj) => ((global::System.ValueTuple<global::Valteren.Core.Address, global::Valteren.Core.Eip2930.AccessList.StorageKeysEnumerable>)obj).Item2,
                Setter = static (obj, value) => Unsafe.Unbox<global::System.ValueTuple<global::Valteren.Core.Address, global::Valteren.Core.Eip2930.AccessList.StorageKeysEnumerable>>(obj).Item2 = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = nameof(global::System.ValueTuple<global::Valteren.Core.Address, global::Valteren.Core.Eip2930.AccessList.StorageKeysEnumerable>.Item2),
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof((global::Valteren.Core.Address, global::Valteren.Core.Eip2930.AccessList.StorageKeysEnumerable)).GetField(nameof(global::System.ValueTuple<global::Valteren.Core.Address, global::Valteren.Core.Eip2930.AccessList.StorageKeysEnumerable>.Item2), global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic),
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

            return properties;
        }

        public JsonTypeInfo<(int, int)> ValueTupleInt32Int32 => _ValueTupleInt32Int32 ?? (_ValueTupleInt32Int32 = (JsonTypeInfo<(int, int)>)Options.GetTypeInfo(typeof((int, int))));

        private JsonTypeInfo<(int, int)> Create_ValueTupleInt32Int32(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<(int, int)>(options, out JsonTypeInfo<(int, int)> jsonTypeInfo))
            {
                JsonObjectInfoValues<(int, int)> objectInfo = new()
                {
                    ObjectCreator = () => default((int, int)),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ValueTupleInt32Int32PropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof((int, int)).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<(int, int)>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private static JsonPropertyInfo[] ValueTupleInt32Int32PropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[2];

            JsonPropertyInfoValues<int> info0 = new()
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof((int, int)),
                Converter = null,
                Getter = static (obj) => ((global::System.ValueTuple<int, int>)obj).Item1,
                Setter = static (obj, value) => Unsafe.Unbox<global::System.ValueTuple<int, int>>(obj).Item1 = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = nameof(global::System.ValueTuple<int, int>.Item1),
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof((int, int)).GetField(nameof(global::System.ValueTuple<int, int>.Item1), global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic),
            };

            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

            JsonPropertyInfoValues<int> info1 = new()
            {
                IsProperty = false,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof((int, int)),
                Converter = null,
                Getter = static (obj) => ((global::System.ValueTuple<int, int>)obj).Item2,
                Setter = static (obj, value) => Unsafe.Unbox<global::System.ValueTuple<int, int>>(obj).Item2 = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = nameof(global::System.ValueTuple<int, int>.Item2),
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof((int, int)).GetField(nameof(global::System.ValueTuple<int, int>.Item2), global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic),
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

            return properties;
        }

        public JsonTypeInfo<(ulong, bool)> ValueTupleUInt64Boolean => _ValueTupleUInt64Boolean ?? (_ValueTupleUInt64Boolean = (JsonTypeInfo<(ulong, bool)>)Options.GetTypeInfo(typeof((ulong, bool))));

        private JsonTypeInfo<(ulong, bool)> Create_ValueTupleUInt64Boolean(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<(ulong, bool)>(options, out JsonTypeInfo<(ulong, bool)> jsonTypeInfo))
            {
                JsonObjectInfoValues<(ulong, bool)> objectInfo = new()
                {
                    ObjectCreator = () => default((ulong, bool)),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ValueTupleUInt64BooleanPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof((ulong, bool)).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = null,
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<(ulong, bool)>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
