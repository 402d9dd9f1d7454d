/*
 * Supplies System.Text.Json serialization metadata for the block body and block header types to
 * the RPC serializer context. Each public accessor resolves its type info once through the
 * context's options and caches it. Building the metadata goes through a Create method that first
 * asks for a runtime custom converter and falls back to describing the object's constructor and
 * properties. Property descriptors are built only when the serializer invokes the initializer
 * delegates, not when the type info is created.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Valteren.Blockchain.Find;
using Valteren.Core;
using Valteren.Core.Crypto;
using Valteren.Facade;
using Valteren.Facade.Eth;
using Valteren.Facade.Proxy.Models.Simulate;
using Valteren.Core.Collections;
using Valteren.Evm;
using Valteren.Facade.Eth.RpcTransaction;
using Valteren.Facade.Proxy.Models;
using Valteren.Int256;
using Valteren.JsonRpc;
using Valteren.JsonRpc.Data;
using Valteren.JsonRpc.Modules.Eth;
using Valteren.JsonRpc.Modules.Proof;
using Valteren.Merge.Plugin.Data;
using Valteren.Optimism.Cl.Rpc;
using Valteren.Optimism.ProtocolVersion;
using Valteren.Optimism.Rpc;
using Valteren.Serialization.Json;
using Valteren.State.Proofs;
#nullable enable
namespace Valteren.JsonRpc
{
    internal partial class GeneratedRpcJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Cached type info for BlockBody, resolved through the shared options.
        /// </summary>
        public JsonTypeInfo<global::Valteren.Core.BlockBody> BlockBody
        {
            // The null-coalescing assignment caches the first lookup; two threads reading it at
            // once may each call GetTypeInfo, and the later write wins.
            get => _BlockBody ?? (_BlockBody = (JsonTypeInfo<global::Valteren.Core.BlockBody>)Options.GetTypeInfo(typeof(global::Valteren.Core.BlockBody)));
        }

        /// <summary>
        /// Builds the BlockBody metadata, or reuses the type info returned by the converter check.
        /// </summary>
        private JsonTypeInfo<global::Valteren.Core.BlockBody> Create_BlockBody(JsonSerializerOptions options)
        {
            // Object metadata is assembled here only when the converter check returns false;
            // otherwise its returned type info is used unchanged.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Core.BlockBody>(options, out JsonTypeInfo<global::Valteren.Core.BlockBody> jsonTypeInfo))
            {
                // BlockBody is created with its parameterless constructor, so no constructor
                // parameter metadata is supplied.
                JsonObjectInfoValues<global::Valteren.Core.BlockBody> objectInfo = new()
                {
                    ObjectCreator = static () => new global::Valteren.Core.BlockBody(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => BlockBodyPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Valteren.Core.BlockBody).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Type.EmptyTypes, modifiers: null),
                    SerializeHandler = null,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };

                // NumberHandling set to null leaves number handling to the options rather than
                // fixing it per type.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Valteren.Core.BlockBody>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }


            // The originating resolver is set on both branches so the type info is tied to this
            // context whichever branch produced it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Describes four BlockBody members; their array order is the order they are written to
        /// JSON.
        /// </summary>
        private static JsonPropertyInfo[] BlockBodyPropInit(JsonSerializerOptions options)
        {
            // The array size must match the number of descriptors assigned below.
            var properties = new JsonPropertyInfo[4];

            // Every descriptor in this method has a getter and no setter, so these members are
            // written on serialization but cannot be assigned when reading JSON.
            var info0 = new JsonPropertyInfoValues<global::Valteren.Core.Transaction[]>()
            {
                // With JsonPropertyName null, the JSON name comes from PropertyName, subject to
                // any naming policy in the options.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.BlockBody),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.BlockBody)obj).Transactions,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Transactions",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.BlockBody).GetProperty("Transactions", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Valteren.Core.Transaction[]), global::System.Type.EmptyTypes, modifiers: null),
            };

            // Transactions, like Uncles below, is marked as having a non-nullable getter, which
            // the serializer can enforce on null values when nullable annotations are respected;
            // Withdrawals and IsEmpty keep the default.
            properties[0] = JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Transaction[]>(options, info0);
            properties[0].IsGetNullable = false;

            // Uncles is serialized as an array of full BlockHeader objects, so it relies on the
            // BlockHeader metadata further down.
            var info1 = new JsonPropertyInfoValues<global::Valteren.Core.BlockHeader[]>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.BlockBody),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.BlockBody)obj).Uncles,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Uncles",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.BlockBody).GetProperty("Uncles", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Valteren.Core.BlockHeader[]), global::System.Type.EmptyTypes, modifiers: null),
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.BlockHeader[]>(options, info1);
            properties[1].IsGetNullable = false;

            // Withdrawals is not marked non-nullable, so a null array is written without a
            // nullability check.
            var info2 = new JsonPropertyInfoValues<global::Valteren.Core.Withdrawal[]>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.BlockBody),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.BlockBody)obj).Withdrawals,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Withdrawals",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.BlockBody).GetProperty("Withdrawals", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Valteren.Core.Withdrawal[]), global::System.Type.EmptyTypes, modifiers: null),
            };

            properties[2] = JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Withdrawal[]>(options, info2);

            // IsEmpty has only a getter here, so the value is written as a JSON member even though
            // it cannot be read back.
            var info3 = new JsonPropertyInfoValues<bool>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.BlockBody),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.BlockBody)obj).IsEmpty,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IsEmpty",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.BlockBody).GetProperty("IsEmpty", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(bool), global::System.Type.EmptyTypes, modifiers: null),
            };

            // The attribute provider factories look up each property by name, exact type and no
            // index parameters, including non-public members.
            properties[3] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info3);

            return properties;
        }

        /// <summary>
        /// Cached type info for BlockHeader, following the same lazy pattern as BlockBody.
        /// </summary>
        public JsonTypeInfo<global::Valteren.Core.BlockHeader> BlockHeader
        {
            get => _BlockHeader ?? (_BlockHeader = (JsonTypeInfo<global::Valteren.Core.BlockHeader>)Options.GetTypeInfo(typeof(global::Valteren.Core.BlockHeader)));
        }

        /// <summary>
        /// Builds the BlockHeader metadata, or reuses the type info returned by the converter
        /// check.
        /// </summary>
        private JsonTypeInfo<global::Valteren.Core.BlockHeader> Create_BlockHeader(JsonSerializerOptions options)
        {
            // Object metadata is assembled here only when the converter check returns false.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Core.BlockHeader>(options, out JsonTypeInfo<global::Valteren.Core.BlockHeader> jsonTypeInfo))
            {
                // ObjectCreator is null because BlockHeader is built through its eight-argument
                // constructor during deserialization. The args slots must follow the constructor
                // order: two Hash256 values, an Address, a UInt256, two longs, a ulong and an
                // ArrayPoolList of bytes. For example, a value in args[4] that is not a boxed long
                // makes the unboxing cast throw InvalidCastException. BlockHeaderCtorParamInit
                // must list parameters in the same order, and the reflection lookup uses the same
                // eight types to find that constructor.
                JsonObjectInfoValues<global::Valteren.Core.BlockHeader> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::Valteren.Core.BlockHeader((global::Valteren.Core.Crypto.Hash256)args[0], (global::Valteren.Core.Crypto.Hash256)args[1], (global::Valteren.Core.Address)args[2], (global::Valteren.Int256.UInt256)args[3], (long)args[4], (long)args[5], (ulong)args[6], (global::Valteren.Core.Collections.ArrayPoolList<byte>)args[7]),
                    PropertyMetadataInitializer = _ => BlockHeaderPropInit(options),
                    ConstructorParameterMetadataInitializer = BlockHeaderCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Valteren.Core.BlockHeader).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, [typeof(global::Valteren.Core.Crypto.Hash256), typeof(global::Valteren.Core.Crypto.Hash256), typeof(global::Valteren.Core.Address), typeof(global::Valteren.Int256.UInt256), typeof(long), typeof(long), typeof(ulong), typeof(global::Valteren.Core.Collections.ArrayPoolList<byte>)], modifiers: null),
                    SerializeHandler = null,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };

                // NumberHandling set to null leaves number handling to the options.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Valteren.Core.BlockHeader>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }


            // Setting the originating resolver ties the result to this context whichever branch
            // produced it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
