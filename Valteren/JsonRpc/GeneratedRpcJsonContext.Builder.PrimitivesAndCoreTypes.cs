using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Valteren.Blockchain.Find;
using Valteren.Core;
using Valteren.Core.Crypto;
using Valteren.Flashbots.Data;
using Valteren.Flashbots.Modules.Rbuilder;
using Valteren.Int256;
using Valteren.JsonRpc.Data;
using Valteren.Merge.Plugin.Data;
using Valteren.Serialization.Json;
using System.Runtime.CompilerServices;

#pragma warning disable CS8618
#pragma warning disable CS8632 // The annotation for nullable reference types should only be used in code within a '#nullable' annotations context.
#nullable disable

namespace Valteren.JsonRpc
{
    [JsonSourceGenerationOptions(
        GenerationMode = JsonSourceGenerationMode.Metadata,
        PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase,
        PropertyNameCaseInsensitive = true,
        DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
        IncludeFields = true
    )]
    [JsonSerializable(typeof(BlockParameter))]
    [JsonSerializable(typeof(Address))]
    [JsonSerializable(typeof(Hash256))]
    [JsonSerializable(typeof(BuilderBlockValidationRequest))]
    [JsonSerializable(typeof(FlashbotsResult))]
    [JsonSerializable(typeof(AccountState))]
    [JsonSerializable(typeof(byte[]))]
    [JsonSerializable(typeof(IDictionary<Address, AccountChange>))]
    [GeneratedCode("System.Text.Json.SourceGeneration", "11.0.15.3018")]
    internal partial class GeneratedRpcJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        [ModuleInitializer]
        internal static void Register()
        {
            Valteren.Serialization.Json.EthereumJsonSerializer.AddTypeInfoResolver(Default, Valteren.Serialization.Json.JsonTypeInfoResolverPriority.RpcDefault);
        }

        private JsonTypeInfo<(ulong, bool)> _ValueTupleUInt64Boolean;

        public JsonTypeInfo<(ulong, bool)> ValueTupleUInt64Boolean => _ValueTupleUInt64Boolean ??= (JsonTypeInfo<(ulong, bool)>)Options.GetTypeInfo(typeof((ulong, bool)));

        private JsonTypeInfo<(ulong, bool)> Create_ValueTupleUInt64Boolean(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<(ulong, bool)>(options, out JsonTypeInfo<(ulong, bool)> jsonTypeInfo))
            {
                JsonObjectInfoValues<(ulong, bool)> objectInfo = new JsonObjectInfoValues<(ulong, bool)>
                {
                    ObjectCreator = static () => default((ulong, bool))!,
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ValueTupleUInt64BooleanPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof((ulong, bool)).GetConstructor(InstanceMemberBindingFlags, null, Array.Empty<Type>(), null),
                    SerializeHandler = null,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static JsonPropertyInfo[] ValueTupleUInt64BooleanPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties =
            [
                JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<ulong>
                {
                    IsProperty = false,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof((ulong, bool)),
                    Converter = null,
                    Getter = static obj => (((ulong, bool))obj).Item1,
                    Setter = static (obj, value) => Unsafe.Unbox<(ulong, bool)>(obj).Item1 = value,
                    IgnoreCondition = default,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = default,
                    PropertyName = "Item1",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof((ulong, bool)).GetField("Item1", InstanceMemberBindingFlags),
                }),
                JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<bool>
                {
                    IsProperty = false,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof((ulong, bool)),
                    Converter = null,
                    Getter = static obj => (((ulong, bool))obj).Item2,
                    Setter = static (obj, value) => Unsafe.Unbox<(ulong, bool)>(obj).Item2 = value,
                    IgnoreCondition = default,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = default,
                    PropertyName = "Item2",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof((ulong, bool)).GetField("Item2", InstanceMemberBindingFlags),
                }),
            ];

            return properties;
        }

        private JsonTypeInfo<bool> _Boolean;

        public JsonTypeInfo<bool> Boolean => _Boolean ??= (JsonTypeInfo<bool>)Options.GetTypeInfo(typeof(bool));

        private JsonTypeInfo<bool> Create_Boolean(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<bool>(options, out JsonTypeInfo<bool> jsonTypeInfo))
            {
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<bool>(options, JsonMetadataServices.BooleanConverter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private JsonTypeInfo<byte[]> _ByteArray;

        public JsonTypeInfo<byte[]> ByteArray => _ByteArray ??= (JsonTypeInfo<byte[]>)Options.GetTypeInfo(typeof(byte[]));

        private JsonTypeInfo<byte[]> Create_ByteArray(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<byte[]>(options, out JsonTypeInfo<byte[]> jsonTypeInfo))
            {
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<byte[]>(options, JsonMetadataServices.ByteArrayConverter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private JsonTypeInfo<byte[][]> _ByteArrayArray;

        public JsonTypeInfo<byte[][]> ByteArrayArray => _ByteArrayArray ??= (JsonTypeInfo<byte[][]>)Options.GetTypeInfo(typeof(byte[][]));

        private JsonTypeInfo<byte[][]> Create_ByteArrayArray(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<byte[][]>(options, out JsonTypeInfo<byte[][]> jsonTypeInfo))
            {
                JsonCollectionInfoValues<byte[][]> collectionInfo = new JsonCollectionInfoValues<byte[][]>
                {
                    ObjectCreator = null,
                    SerializeHandler = null,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };

                jsonTypeInfo = JsonMetadataServices.CreateArrayInfo<byte[]>(options, collectionInfo);
                jsonTypeInfo.NumberHandling = default;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private JsonTypeInfo<BlockParameter> _BlockParameter;

        public JsonTypeInfo<BlockParameter> BlockParameter => _BlockParameter ??= (JsonTypeInfo<BlockParameter>)Options.GetTypeInfo(typeof(BlockParameter));

        private JsonTypeInfo<BlockParameter> Create_BlockParameter(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<BlockParameter>(options, out JsonTypeInfo<BlockParameter> jsonTypeInfo))
            {
                JsonConverter converter = ExpandConverter(typeof(BlockParameter), new BlockParameterConverter(), options, true);
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<BlockParameter>(options, converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private JsonTypeInfo<Address> _Address;

        public JsonTypeInfo<Address> Address => _Address ??= (JsonTypeInfo<Address>)Options.GetTypeInfo(typeof(Address));

        private JsonTypeInfo<Address> Create_Address(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<Address>(options, out JsonTypeInfo<Address> jsonTypeInfo))
            {
                JsonConverter converter = ExpandConverter(typeof(Address), new AddressConverter(), options, true);
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<Address>(options, converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private JsonTypeInfo<Bloom> _Bloom;

        public JsonTypeInfo<Bloom> Bloom => _Bloom ??= (JsonTypeInfo<Bloom>)Options.GetTypeInfo(typeof(Bloom));

        private JsonTypeInfo<Bloom> Create_Bloom(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<Bloom>(options, out JsonTypeInfo<Bloom> jsonTypeInfo))
            {
                JsonConverter converter = ExpandConverter(typeof(Bloom), new BloomConverter(), options, true);
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<Bloom>(options, converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private JsonTypeInfo<Hash256> _Hash256;

        public JsonTypeInfo<Hash256> Hash256 => _Hash256 ??= (JsonTypeInfo<Hash256>)Options.GetTypeInfo(typeof(Hash256));

        private JsonTypeInfo<Hash256> Create_Hash256(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<Hash256>(options, out JsonTypeInfo<Hash256> jsonTypeInfo))
            {
                JsonObjectInfoValues<Hash256> objectInfo = new JsonObjectInfoValues<Hash256>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => Hash256PropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = null,
                    SerializeHandler = null,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<Hash256>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static JsonPropertyInfo[] Hash256PropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties =
            [
                JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<ValueHash256>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(Hash256),
                    Converter = null,
                    Getter = static obj => ((Hash256)obj).ValueHash256,
                    Setter = null,
                    IgnoreCondition = default,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = default,
                    PropertyName = "ValueHash256",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(Hash256).GetProperty("ValueHash256", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(ValueHash256), Array.Empty<Type>(), null),
                }),
                JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<bool>
                {
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(Hash256),
                    Converter = null,
                    Getter = static obj => ((Hash256)obj).IsZero,
                    Setter = null,
                    IgnoreCondition = default,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = default,
                    PropertyName = "IsZero",
                    JsonPropertyName = null,
                    AttributeProviderFactory = static () => typeof(Hash256).GetProperty("IsZero", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(bool), Array.Empty<Type>(), null),
                }),
            ];

            return properties;
        }

        private JsonTypeInfo<PublicKey> _PublicKey;

        public JsonTypeInfo<PublicKey> PublicKey => _PublicKey ??= (JsonTypeInfo<PublicKey>)Options.GetTypeInfo(typeof(PublicKey));

        private JsonTypeInfo<PublicKey> Create_PublicKey(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<PublicKey>(options, out JsonTypeInfo<PublicKey> jsonTypeInfo))
            {
                JsonConverter converter = ExpandConverter(typeof(PublicKey), new PublicKeyHashedConverter(), options, true);
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<PublicKey>(options, converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private JsonTypeInfo<ValueHash256> _ValueHash256;

        public JsonTypeInfo<ValueHash256> ValueHash256 => _ValueHash256 ??= (JsonTypeInfo<ValueHash256>)Options.GetTypeInfo(typeof(ValueHash256));

        private JsonTypeInfo<BidTrace> _BidTrace;

        private JsonTypeInfo<BuilderBlockValidationRequest> _BuilderBlockValidationRequest;

        private JsonTypeInfo<FlashbotsResult> _FlashbotsResult;

        private JsonTypeInfo<AccountChange> _AccountChange;

        private JsonTypeInfo<AccountState> _AccountState;

        private JsonTypeInfo<UInt256> _UInt256;

        private JsonTypeInfo<UInt256?> _NullableUInt256;

        private JsonTypeInfo<BlobsBundleV1> _BlobsBundleV1;

        private JsonTypeInfo<global::RExecutionPayloadV3> _RExecutionPayloadV3;

        private JsonTypeInfo<global::RWithdrawal> _RWithdrawal;

        private JsonTypeInfo<global::RWithdrawal[]> _RWithdrawalArray;

        private JsonTypeInfo<IDictionary<Address, AccountChange>> _IDictionaryAddressAccountChange;

        private JsonTypeInfo<IDictionary<UInt256, UInt256>> _IDictionaryUInt256UInt256;

        private JsonTypeInfo<int> _Int32;

        private JsonTypeInfo<string> _String;

        private JsonTypeInfo<ulong> _UInt64;

        private JsonTypeInfo<ulong?> _NullableUInt64;

        private const BindingFlags InstanceMemberBindingFlags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
    }
}
