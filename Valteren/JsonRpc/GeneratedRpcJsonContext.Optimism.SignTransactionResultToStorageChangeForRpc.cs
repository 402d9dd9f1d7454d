/*
 * Supplies System.Text.Json metadata for two RPC result shapes, a signed-transaction result and a
 * per-slot storage change record, plus an array of the latter. Each cached public property asks
 * the context's options for its type info once and keeps the result, and the options in turn call
 * the matching Create method when no metadata exists yet. Create first checks for a converter
 * registered at runtime; otherwise it builds object or array metadata from the property and
 * constructor-parameter descriptions below. Deserialization collects required member values into
 * an argument array and builds the instance from it in one step.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Valteren.Core.Collections;
using Valteren.Core.Crypto;
using Valteren.Facade.Eth.RpcTransaction;
using Valteren.JsonRpc.Data;

namespace Valteren.JsonRpc
{
    internal partial class GeneratedRpcJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Stays null until the SignTransactionResult property is first read, then holds the cast
        /// type info for reuse.
        /// </summary>
        private JsonTypeInfo<SignTransactionResult>? _SignTransactionResult;

        /// <summary>
        /// The ??= means later reads return the cached instance without another options lookup; two
        /// racing first reads may each fetch, and the last assignment wins.
        /// </summary>
        public JsonTypeInfo<SignTransactionResult> SignTransactionResult => _SignTransactionResult ??= (JsonTypeInfo<SignTransactionResult>)Options.GetTypeInfo(typeof(SignTransactionResult));

        /// <summary>
        /// Called with the options being resolved; returns either runtime-converter metadata or
        /// object metadata built here.
        /// </summary>
        private JsonTypeInfo<SignTransactionResult> Create_SignTransactionResult(JsonSerializerOptions options)
        {
            // A converter configured on the options at runtime takes precedence, and in that case
            // none of the object description below is used.
            if (!TryGetTypeInfoForRuntimeCustomConverter<SignTransactionResult>(options, out JsonTypeInfo<SignTransactionResult> jsonTypeInfo))
            {
                // ObjectCreator is null, so no parameterless creation path is offered and
                // deserialization goes through the parameterized creator.
                JsonObjectInfoValues<SignTransactionResult> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static (args) => new SignTransactionResult(){Raw = (ArrayPoolList<byte>)args[0], Tx = (TransactionForRpc)args[1]},
                    PropertyMetadataInitializer = _ => SignTransactionResultPropInit(options),
                    ConstructorParameterMetadataInitializer = SignTransactionResultCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(SignTransactionResult).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, Type.EmptyTypes),
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                    SerializeHandler = null,
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                // Null number handling defers to whatever the options specify.
                jsonTypeInfo.NumberHandling = null;
            }

            // Set on both branches, so the returned metadata always reports this context as its
            // resolver.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Builds the two member descriptions in a fixed order; index 0 is Raw and index 1 is Tx,
        /// the same order as the constructor parameters.
        /// </summary>
        private static JsonPropertyInfo[] SignTransactionResultPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[2];

            JsonPropertyInfoValues<ArrayPoolList<byte>> propertyInfo0 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(SignTransactionResult),
                Converter = null,
                Getter = static obj => ((SignTransactionResult)obj).Raw,
                Setter = static (obj, value) => __set_SignTransactionResult_Raw((SignTransactionResult)obj, value),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Raw",
                JsonPropertyName = "raw",
                AttributeProviderFactory = static () => typeof(SignTransactionResult).GetProperty("Raw", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(ArrayPoolList<byte>), Type.EmptyTypes, null),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, propertyInfo0);
            // Marked required, so reading a JSON object that lacks raw fails instead of leaving
            // the member unset.
            properties[0].IsRequired = true;
            // Both directions are flagged non-nullable, which lets the serializer reject a null
            // raw value when the options enforce nullability annotations.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            JsonPropertyInfoValues<TransactionForRpc> propertyInfo1 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(SignTransactionResult),
                Converter = null,
                Getter = static obj => ((SignTransactionResult)obj).Tx,
                Setter = static (obj, value) => __set_SignTransactionResult_Tx((SignTransactionResult)obj, value),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Tx",
                JsonPropertyName = "tx",
                AttributeProviderFactory = static () => typeof(SignTransactionResult).GetProperty("Tx", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(TransactionForRpc), Type.EmptyTypes, null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, propertyInfo1);
            // Tx is required as well, so an object with raw but no tx does not deserialize.
            properties[1].IsRequired = true;
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            return properties;
        }

        /// <summary>
        /// Describes the members the parameterized creator expects; IsMemberInitializer marks them
        /// as set in the object initializer rather than passed to a real constructor.
        /// </summary>
        private static JsonParameterInfoValues[] SignTransactionResultCtorParamInit() => new JsonParameterInfoValues[]
        {
            new()
            {
                // Name and Position must agree with the argument index used by the creator lambda,
                // or values would be assigned to the wrong member.
                Name = "Raw",
                ParameterType = typeof(ArrayPoolList<byte>),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Tx",
                ParameterType = typeof(TransactionForRpc),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,
            }
        };
        /// <summary>
        /// Lazily filled cache for SlotChangesForRpc metadata, populated by the property below.
        /// </summary>
        private JsonTypeInfo<SlotChangesForRpc>? _SlotChangesForRpc;

        public JsonTypeInfo<SlotChangesForRpc> SlotChangesForRpc => _SlotChangesForRpc ??= (JsonTypeInfo<SlotChangesForRpc>)Options.GetTypeInfo(typeof(SlotChangesForRpc));

        /// <summary>
        /// Same flow as the signed-transaction case: a runtime converter wins, otherwise object
        /// metadata is assembled from the descriptions below.
        /// </summary>
        private JsonTypeInfo<SlotChangesForRpc> Create_SlotChangesForRpc(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<SlotChangesForRpc>(options, out JsonTypeInfo<SlotChangesForRpc> jsonTypeInfo))
            {
                JsonObjectInfoValues<SlotChangesForRpc> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static (args) => new SlotChangesForRpc(){Key = (ValueHash256)args[0], Changes = (StorageChangeForRpc[])args[1]},
                    PropertyMetadataInitializer = _ => SlotChangesForRpcPropInit(options),
                    ConstructorParameterMetadataInitializer = static () => SlotChangesForRpcCtorParamInit(),
                    ConstructorAttributeProviderFactory = static () => typeof(SlotChangesForRpc).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, Type.EmptyTypes),
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                    SerializeHandler = null,
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static JsonPropertyInfo[] SlotChangesForRpcPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[2];

            JsonPropertyInfoValues<ValueHash256> propertyInfo0 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(SlotChangesForRpc),
                Converter = null,
                Getter = static obj => ((SlotChangesForRpc)obj).Key,
                Setter = static (obj, value) => __set_SlotChangesForRpc_Key(ref Unsafe.Unbox<SlotChangesForRpc>(obj), value),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Key",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(SlotChangesForRpc).GetProperty("Key", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(ValueHash256), Type.EmptyTypes, null),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, propertyInfo0);
            // Only required is set here; Key is a value type and carries no nullability flags.
            properties[0].IsRequired = true;

            JsonPropertyInfoValues<StorageChangeForRpc[]> propertyInfo1 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(SlotChangesForRpc),
                Converter = null,
                Getter = static obj => ((SlotChangesForRpc)obj).Changes,
                Setter = static (obj, value) => __set_SlotChangesForRpc_Changes(ref Unsafe.Unbox<SlotChangesForRpc>(obj), value),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Changes",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(SlotChangesForRpc).GetProperty("Changes", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(StorageChangeForRpc[]), Type.EmptyTypes, null),
            };
            // Changes is an array reference, so besides being required it is flagged non-nullable
            // on read and write.
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, propertyInfo1);
            properties[1].IsRequired = true;
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            return properties;
        }

        /// <summary>
        /// Key at position 0 and Changes at position 1 line up with args[0] and args[1] in the
        /// creator.
        /// </summary>
        private static JsonParameterInfoValues[] SlotChangesForRpcCtorParamInit() => new JsonParameterInfoValues[]
        {
            new()
            {
                Name = "Key",
                ParameterType = typeof(ValueHash256),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Changes",
                ParameterType = typeof(StorageChangeForRpc[]),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,
            }
        };
        /// <summary>
        /// Cache for the array form, used when a result is a list of slot change records.
        /// </summary>
        private JsonTypeInfo<SlotChangesForRpc[]>? _SlotChangesForRpcArray;

        public JsonTypeInfo<SlotChangesForRpc[]> SlotChangesForRpcArray => _SlotChangesForRpcArray ??= (JsonTypeInfo<SlotChangesForRpc[]>)Options.GetTypeInfo(typeof(SlotChangesForRpc[]));

        /// <summary>
        /// Array metadata needs no member descriptions; element handling comes from the
        /// SlotChangesForRpc type info resolved through the same options.
        /// </summary>
        private JsonTypeInfo<SlotChangesForRpc[]> Create_SlotChangesForRpcArray(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<SlotChangesForRpc[]>(options, out JsonTypeInfo<SlotChangesForRpc[]> jsonTypeInfo))
            {
                JsonCollectionInfoValues<SlotChangesForRpc[]> collectionInfo = new()
                {
                    ObjectCreator = null,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null,
                    SerializeHandler = null,
                };

                // Without an ObjectCreator the array metadata relies on the library's own array
                // construction.
                jsonTypeInfo = JsonMetadataServices.CreateArrayInfo(options, collectionInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private JsonTypeInfo<StorageChangeForRpc>? _StorageChangeForRpc;

        /// <summary>
        /// Resolved and cached the same way as the other accessors, through the options on first
        /// read.
        /// </summary>
        public JsonTypeInfo<StorageChangeForRpc> StorageChangeForRpc => _StorageChangeForRpc ??= (JsonTypeInfo<StorageChangeForRpc>)Options.GetTypeInfo(typeof(StorageChangeForRpc));
    }
}
