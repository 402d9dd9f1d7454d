#pragma warning disable
using global::Valteren.JsonRpc.Client;
using global::Valteren.JsonRpc.Data;
using global::Valteren.Optimism;
using global::Valteren.Optimism.CL;
using global::Valteren.Optimism.Rpc;
using global::System;
using global::System.Buffers;
using global::System.Collections;
using global::System.Collections.Concurrent;
using global::System.Collections.Generic;
using global::System.Collections.Immutable;
using global::System.ComponentModel;
using global::System.Diagnostics;
using global::System.Diagnostics.CodeAnalysis;
using global::System.IO;
using global::System.Linq;
using global::System.Runtime.CompilerServices;
using global::System.Text.Encodings.Web;
using global::System.Text.Json;
using global::System.Text.Json.Nodes;
using global::System.Text.Json.Serialization;
using global::System.Text.Json.Serialization.Metadata;
using global::System.Threading;
using global::System.Threading.Tasks;
namespace Valteren.Optimism
{
    internal partial class OptimismJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>Defines the source generated JSON serialization contract metadata for a given type.</summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Optimism.Rpc.OptimismReceiptForRpc> OptimismReceiptForRpc => this._OptimismReceiptForRpc ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Optimism.Rpc.OptimismReceiptForRpc>)Options.GetTypeInfo(typeof(global::Valteren.Optimism.Rpc.OptimismReceiptForRpc));
        /// <summary>
        /// Either branch returns type info tagged with this context as its originating resolver.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Optimism.Rpc.OptimismReceiptForRpc> Create_OptimismReceiptForRpc(global::System.Text.Json.JsonSerializerOptions options)
        {
            // When the helper yields type info through its out parameter, the object contract
            // below is skipped and that info is used unchanged.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Optimism.Rpc.OptimismReceiptForRpc>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Optimism.Rpc.OptimismReceiptForRpc> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.Optimism.Rpc.OptimismReceiptForRpc> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.Optimism.Rpc.OptimismReceiptForRpc>()
                {
                    // Deserialization starts from the parameterless constructor. The property
                    // initializer ignores its argument and builds property metadata from the
                    // captured options. The constructor lookup, public or non-public with no
                    // parameters, serves only as an attribute source.
                    ObjectCreator = static () => new global::Valteren.Optimism.Rpc.OptimismReceiptForRpc(),
                    PropertyMetadataInitializer = _ => OptimismReceiptForRpcPropInit(options),
                    ConstructorAttributeProviderFactory = static () => typeof(global::Valteren.Optimism.Rpc.OptimismReceiptForRpc).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                };
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Valteren.Optimism.Rpc.OptimismReceiptForRpc>(options, objectInfo);
                // A null value sets no type-level number handling, so the handling configured on
                // the options applies instead.
                jsonTypeInfo.NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?);
            }

            // This is set after both branches, so converter-backed info is tagged too.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
#pragma warning restore
