using System;
using System.CodeDom.Compiler;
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
using Valteren.TxPool;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using System.Collections.Immutable;

namespace Valteren.JsonRpc
{
    [GeneratedCode("System.Text.Json.SourceGeneration", "11.0.15.3018")]
    [JsonSourceGenerationOptions(GenerationMode = JsonSourceGenerationMode.Metadata, PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase, PropertyNameCaseInsensitive = true, DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull, IncludeFields = true)]
    [JsonSerializable(typeof(BlockParameter))]
    [JsonSerializable(typeof(Address))]
    [JsonSerializable(typeof(ArrayPoolList<byte>))]
    [JsonSerializable(typeof(Hash256))]
    [JsonSerializable(typeof(Hash256[]))]
    [JsonSerializable(typeof(Signature))]
    [JsonSerializable(typeof(HexBytes))]
    [JsonSerializable(typeof(BlockOverride))]
    [JsonSerializable(typeof(BlockForRpc))]
    [JsonSerializable(typeof(BlockHeaderForRpc))]
    [JsonSerializable(typeof(SignableTransactionForRpc))]
    [JsonSerializable(typeof(TransactionForRpc))]
    [JsonSerializable(typeof(TransactionForRpc[]))]
    [JsonSerializable(typeof(SyncingResult))]
    [JsonSerializable(typeof(Valteren.Facade.Proxy.Models.Simulate.Error), TypeInfoPropertyName = "Valteren_Facade_Proxy_Models_Simulate_Error")]
    [JsonSerializable(typeof(SimulatePayload<TransactionForRpc>))]
    [JsonSerializable(typeof(global::Valteren.Int256.UInt256))]
    [JsonSerializable(typeof(global::Valteren.Int256.UInt256?))]
    [JsonSerializable(typeof(AccessListResultForRpc?))]
    [JsonSerializable(typeof(AccountAccessForRpc[]))]
    [JsonSerializable(typeof(AccountForRpc?))]
    [JsonSerializable(typeof(AccountInfoForRpc?))]
    [JsonSerializable(typeof(FillTransactionResult))]
    [JsonSerializable(typeof(ReceiptForRpc))]
    [JsonSerializable(typeof(Data.SignTransactionResult))]
    [JsonSerializable(typeof(global::Valteren.JsonRpc.Error), TypeInfoPropertyName = "Valteren_JsonRpc_Error")]
    [JsonSerializable(typeof(EthCapabilities))]
    [JsonSerializable(typeof(FeeHistoryResults))]
    [JsonSerializable(typeof(Filter))]
    [JsonSerializable(typeof(StorageValuesRequest))]
    [JsonSerializable(typeof(AccountProofWithMeta))]
    [JsonSerializable(typeof(CallResultWithProof))]
    [JsonSerializable(typeof(ReceiptWithProof))]
    [JsonSerializable(typeof(TransactionForRpcWithProof))]
    [JsonSerializable(typeof(ExecutionPayload))]
    [JsonSerializable(typeof(ExecutionPayloadV3))]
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
    [JsonSerializable(typeof(global::System.Boolean))]
    [JsonSerializable(typeof(global::System.Boolean?))]
    [JsonSerializable(typeof(byte[]))]
    [JsonSerializable(typeof(byte[][]))]
    [JsonSerializable(typeof(Dictionary<Address, AccountOverride?>))]
    [JsonSerializable(typeof(IEnumerable<Address>))]
    [JsonSerializable(typeof(IEnumerable<FilterLog>))]
    [JsonSerializable(typeof(IEnumerable<ReceiptForRpc>))]
    [JsonSerializable(typeof(IEnumerable<object>))]
    [JsonSerializable(typeof(IReadOnlyList<SimulateBlockResult<SimulateCallResult>>))]
    [JsonSerializable(typeof(double[]))]
    [JsonSerializable(typeof(string))]
    [JsonSerializable(typeof(JsonNode))]
    [JsonSerializable(typeof(global::System.UInt64))]
    [JsonSerializable(typeof(global::System.UInt64?))]
    internal partial class GeneratedRpcJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        private static JsonPropertyInfo[] AuthorizationTuplePropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[5];

            var info0 = new JsonPropertyInfoValues<UInt256>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(AuthorizationTuple),
                Converter = null,
                Getter = static obj => ((AuthorizationTuple)obj).ChainId,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ChainId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(AuthorizationTuple).GetProperty("ChainId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Int256.UInt256), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo<UInt256>(options, info0);

            var info1 = new JsonPropertyInfoValues<Address>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(AuthorizationTuple),
                Converter = null,
                Getter = static obj => ((AuthorizationTuple)obj).CodeAddress,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CodeAddress",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(AuthorizationTuple).GetProperty("CodeAddress", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(Address), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo<Address>(options, info1);
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            var info2 = new JsonPropertyInfoValues<ulong>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(AuthorizationTuple),
                Converter = null,
                Getter = static obj => ((AuthorizationTuple)obj).Nonce,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Nonce",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(AuthorizationTuple).GetProperty("Nonce", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(ulong), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo<ulong>(options, info2);

            var info3 = new JsonPropertyInfoValues<Signature>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(AuthorizationTuple),
                Converter = null,
                Getter = static obj => ((AuthorizationTuple)obj).AuthoritySignature,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "AuthoritySignature",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(AuthorizationTuple).GetProperty("AuthoritySignature", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(Signature), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[3] = JsonMetadataServices.CreatePropertyInfo<Signature>(options, info3);
            properties[3].IsGetNullable = false;
            properties[3].IsSetNullable = false;

            var info4 = new JsonPropertyInfoValues<Address>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(AuthorizationTuple),
                Converter = null,
                Getter = static obj => ((AuthorizationTuple)obj).Authority,
                Setter = static (obj, value) => ((AuthorizationTuple)obj).Authority = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Authority",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(AuthorizationTuple).GetProperty("Authority", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(Address), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[4] = JsonMetadataServices.CreatePropertyInfo<Address>(options, info4);

            return properties;
        }

        public JsonTypeInfo<AuthorizationTuple[]> AuthorizationTupleArray => _AuthorizationTupleArray ??= (JsonTypeInfo<AuthorizationTuple[]>)Options.GetTypeInfo(typeof(AuthorizationTuple[]));

        private JsonTypeInfo<AuthorizationTuple[]> Create_AuthorizationTupleArray(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<AuthorizationTuple[]>(options, out JsonTypeInfo<AuthorizationTuple[]> jsonTypeInfo))
            {
                var info = new JsonCollectionInfoValues<AuthorizationTuple[]>
                {
                    ObjectCreator = null,
                    SerializeHandler = null,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                };

                jsonTypeInfo = JsonMetadataServices.CreateArrayInfo<AuthorizationTuple>(options, info);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;

            return jsonTypeInfo;
        }

        public JsonTypeInfo<Block> Block => _Block ??= (JsonTypeInfo<Block>)Options.GetTypeInfo(typeof(Block));
        private JsonTypeInfo<Block> Create_Block(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<Block>(options, out JsonTypeInfo<Block> jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<Block>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => BlockPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = null,
                    SerializeHandler = null,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<Block>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
