/*
 * Supplies System.Text.Json metadata for two simulate-result types: an array of FrameResult and a
 * single Log object. Each public property caches its JsonTypeInfo in a backing field after the
 * first lookup through Options.GetTypeInfo. Each Create_ method builds the matching metadata,
 * unless a converter registered at runtime in the options takes precedence. Either way, the
 * resulting info is stamped with this context as its originating resolver.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Converters;
using System.Text.Json.Serialization.Metadata;
using Valteren.Blockchain.Find;
using Valteren.Blockchain.FullPruning;
using Valteren.Blockchain.Tracing.GethStyle;
using Valteren.Consensus.Stateless;
using Valteren.Core;
using Valteren.Core.Collections;
using Valteren.Core.Crypto;
using Valteren.Evm;
using Valteren.Facade.Eth;
using Valteren.Facade.Eth.RpcTransaction;
using Valteren.Facade.Filters;
using Valteren.Facade.Proxy.Models.Simulate;
using Valteren.Int256;
using Valteren.JsonRpc;
using Valteren.JsonRpc.Data;
using Valteren.JsonRpc.Modules.Admin;
using Valteren.JsonRpc.Modules.Admin.Models;
using Valteren.JsonRpc.Modules.DebugModule;
using Valteren.JsonRpc.Modules.Eth;
using Valteren.JsonRpc.Modules.LogIndex;
using Valteren.JsonRpc.Modules.Overlay;
using Valteren.JsonRpc.Modules.Parity;
using Valteren.JsonRpc.Modules.Proof;
using Valteren.JsonRpc.Modules.Subscribe;
using Valteren.JsonRpc.Modules.Trace;
using Valteren.JsonRpc.Modules.TxPool;
using Valteren.Serialization.Json;
using Valteren.State.Proofs;
using Valteren.Synchronization.Reporting;

namespace Valteren.JsonRpc;

internal partial class GeneratedRpcJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
{
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Facade.Proxy.Models.Simulate.FrameResult[]> FrameResultArray
    {
        // The first read resolves through Options and stores the result in _FrameResultArray, and
        // later reads return the stored instance. The cast holds because GetTypeInfo for a given
        // type yields a JsonTypeInfo of that same type.
        get => _FrameResultArray ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Facade.Proxy.Models.Simulate.FrameResult[]>)Options.GetTypeInfo(typeof(global::Valteren.Facade.Proxy.Models.Simulate.FrameResult[]));
    }

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Facade.Proxy.Models.Simulate.FrameResult[]> Create_FrameResultArray(global::System.Text.Json.JsonSerializerOptions options)
    {
        // When the options carry a custom converter for FrameResult[], the type info comes from
        // that converter and the collection metadata below is skipped.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Facade.Proxy.Models.Simulate.FrameResult[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Facade.Proxy.Models.Simulate.FrameResult[]> jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Valteren.Facade.Proxy.Models.Simulate.FrameResult[]> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Valteren.Facade.Proxy.Models.Simulate.FrameResult[]>
            {
                // Arrays need no creator here because the array converter builds them from the
                // elements it reads. With no SerializeHandler there is no fast-path writer, so
                // serialization goes through the metadata-driven converter.
                ObjectCreator = null,
                SerializeHandler = null,
                PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                TypeClassifierFactory = null,
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<global::Valteren.Facade.Proxy.Models.Simulate.FrameResult>(options, objectInfo);
            // Default leaves number handling to whatever the options specify.
            jsonTypeInfo.NumberHandling = default;
        }

        // Set on both branches, so converter-based info is also tied to this context.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Facade.Proxy.Models.Simulate.Log> Log
    {
        get => _Log ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Facade.Proxy.Models.Simulate.Log>)Options.GetTypeInfo(typeof(global::Valteren.Facade.Proxy.Models.Simulate.Log));
    }

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Facade.Proxy.Models.Simulate.Log> Create_Log(global::System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Facade.Proxy.Models.Simulate.Log>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Facade.Proxy.Models.Simulate.Log> jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.Facade.Proxy.Models.Simulate.Log> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.Facade.Proxy.Models.Simulate.Log>
            {
                // Deserialization creates a Log with its parameterless constructor and then
                // assigns the properties that were read.
                ObjectCreator = static () => new global::Valteren.Facade.Proxy.Models.Simulate.Log(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => LogPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () => typeof(global::Valteren.Facade.Proxy.Models.Simulate.Log).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                SerializeHandler = null,
                PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                TypeClassifierFactory = null,
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Valteren.Facade.Proxy.Models.Simulate.Log>(options, objectInfo);
            // As for the array, number handling falls back to the options.
            jsonTypeInfo.NumberHandling = default;
        }

        // Marks this context as the resolver that produced the Log metadata, whichever branch
        // supplied it.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
