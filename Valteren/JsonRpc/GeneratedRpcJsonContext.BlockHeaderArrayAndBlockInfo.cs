/*
 * Supplies System.Text.Json metadata for BlockHeader arrays and for BlockInfo, plus the
 * constructor parameter list used to bind BlockHeader. The public properties resolve type info
 * once through Options.GetTypeInfo and cache it in a backing field. The Create_ methods first
 * defer to any runtime custom converter found in the options; otherwise they build array or object
 * metadata through JsonMetadataServices. Either way, each result is tagged with this context as
 * its originating resolver.
 */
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
using Valteren.JsonRpc.Data;
using Valteren.JsonRpc.Modules;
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
using System.Buffers;
using System.Collections.Immutable;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;

namespace Valteren.JsonRpc;

internal partial class GeneratedRpcJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
{
    /// <summary>
    /// Lists BlockHeader's constructor parameters in positions 0 to 12. The deserializer fills its
    /// argument array by Position, so these entries must follow the constructor's parameter order.
    /// The first eight are required and non-nullable. The last five default to null, so a JSON
    /// header without blob, beacon-root, requests or slot fields still binds.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] BlockHeaderCtorParamInit() =>
    [
        new()
        {
            // Name is the key that matches an incoming JSON property to this constructor argument,
            // so renaming the parameter without renaming the JSON property breaks binding.
            Name = "parentHash",
            ParameterType = typeof(global::Valteren.Core.Crypto.Hash256),
            Position = 0,
            HasDefaultValue = false,
            DefaultValue = null,
            IsNullable = false,
        },
        new()
        {
            Name = "unclesHash",
            ParameterType = typeof(global::Valteren.Core.Crypto.Hash256),
            Position = 1,
            HasDefaultValue = false,
            DefaultValue = null,
            IsNullable = false,
        },
        new()
        {
            Name = "beneficiary",
            ParameterType = typeof(global::Valteren.Core.Address),
            Position = 2,
            HasDefaultValue = false,
            DefaultValue = null,
            IsNullable = false,
        },
        new()
        {
            Name = "difficulty",
            ParameterType = typeof(global::Valteren.Int256.UInt256),
            Position = 3,
            HasDefaultValue = false,
            DefaultValue = null,
            IsNullable = false,
        },
        new()
        {
            Name = "number",
            ParameterType = typeof(ulong),
            Position = 4,
            HasDefaultValue = false,
            DefaultValue = null,
            IsNullable = false,
        },
        new()
        {
            Name = "gasLimit",
            ParameterType = typeof(ulong),
            Position = 5,
            HasDefaultValue = false,
            DefaultValue = null,
            IsNullable = false,
        },
        new()
        {
            Name = "timestamp",
            ParameterType = typeof(ulong),
            Position = 6,
            HasDefaultValue = false,
            DefaultValue = null,
            IsNullable = false,
        },
        new()
        {
            Name = "extraData",
            ParameterType = typeof(byte[]),
            Position = 7,
            HasDefaultValue = false,
            DefaultValue = null,
            IsNullable = false,
        },
        new()
        {
            Name = "blobGasUsed",
            ParameterType = typeof(ulong?),
            Position = 8,
            HasDefaultValue = true,
            DefaultValue = null,
            IsNullable = true,
        },
        new()
        {
            Name = "excessBlobGas",
            ParameterType = typeof(ulong?),
            Position = 9,
            HasDefaultValue = true,
            DefaultValue = null,
            IsNullable = true,
        },
        new()
        {
            Name = "parentBeaconBlockRoot",
            ParameterType = typeof(global::Valteren.Core.Crypto.Hash256),
            Position = 10,
            HasDefaultValue = true,
            DefaultValue = null,
            IsNullable = true,
        },
        new()
        {
            Name = "requestsHash",
            ParameterType = typeof(global::Valteren.Core.Crypto.Hash256),
            Position = 11,
            HasDefaultValue = true,
            DefaultValue = null,
            IsNullable = true,
        },
        new()
        {
            Name = "slotNumber",
            ParameterType = typeof(ulong?),
            Position = 12,
            HasDefaultValue = true,
            DefaultValue = null,
            IsNullable = true,
        },
    ];

    /// <summary>Gets the <see cref="JsonTypeInfo{T}"/> for <see cref="global::Valteren.Core.BlockHeader[]"/>.</summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.BlockHeader[]> BlockHeaderArray
    {
        // The first read resolves the metadata through the options and stores it; later reads
        // return the cached instance. The cast holds because GetTypeInfo returns info for exactly
        // the requested type.
        get => _BlockHeaderArray ?? (_BlockHeaderArray = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.BlockHeader[]>)Options.GetTypeInfo(typeof(global::Valteren.Core.BlockHeader[])));
    }

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.BlockHeader[]> Create_BlockHeaderArray(global::System.Text.Json.JsonSerializerOptions options)
    {
        // When the options carry a converter for BlockHeader[], that converter's type info is used
        // and the collection metadata below is never built.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Core.BlockHeader[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.BlockHeader[]> jsonTypeInfo))
        {
            // With no object creator and no serialize handler, the library's built-in array
            // handling reads and writes each element through BlockHeader's own metadata. An empty
            // PolymorphismOptions means no derived-type discriminators are written or read.
            global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Valteren.Core.BlockHeader[]> collectionInfo = new()
            {
                ObjectCreator = null,
                SerializeHandler = null,
                PolymorphismOptions = new(),
                TypeClassifierFactory = null,
            };
            // The element type is given explicitly; the array type itself is implied by the
            // generic result.
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<global::Valteren.Core.BlockHeader>(options, collectionInfo);
            // A null NumberHandling leaves the setting from the options in effect rather than
            // overriding it for this type.
            jsonTypeInfo.NumberHandling = null;
        }

        // This runs on both paths, so converter-backed info is also reported as coming from this
        // context.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>Gets the <see cref="JsonTypeInfo{T}"/> for <see cref="global::Valteren.Core.BlockInfo"/>.</summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.BlockInfo> BlockInfo
    {
        // Cached the same way as BlockHeaderArray; the cast relies on GetTypeInfo returning
        // JsonTypeInfo<BlockInfo> for typeof(BlockInfo).
        get => _BlockInfo ?? (_BlockInfo = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.BlockInfo>)Options.GetTypeInfo(typeof(global::Valteren.Core.BlockInfo)));
    }

    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.BlockInfo> Create_BlockInfo(global::System.Text.Json.JsonSerializerOptions options)
    {
        // A runtime converter registered for BlockInfo takes precedence over the constructor-based
        // metadata built below.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Core.BlockInfo>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.BlockInfo> jsonTypeInfo))
        {
            // ObjectCreator is null, so deserialization always goes through the two-argument
            // constructor. args[0] is unboxed as UInt256 and args[1] is cast to BlockHeader, which
            // matches positions 0 and 1 from BlockInfoCtorParamInit. The attribute provider
            // reflects that same constructor, and the property initializer captures the options
            // passed to this method.
            global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.Core.BlockInfo> objectInfo = new()
            {
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new global::Valteren.Core.BlockInfo((global::Valteren.Int256.UInt256)args[0], (global::Valteren.Core.BlockHeader)args[1]),
                PropertyMetadataInitializer = _ => BlockInfoPropInit(options),
                ConstructorParameterMetadataInitializer = BlockInfoCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(global::Valteren.Core.BlockInfo).GetConstructor(new[]{typeof(global::Valteren.Int256.UInt256), typeof(global::Valteren.Core.BlockHeader)}),
                SerializeHandler = null,
                PolymorphismOptions = new(),
                TypeClassifierFactory = null,
            };
            // Object metadata combines the constructor creator and the property list, so JSON
            // properties are matched to constructor parameters before construction.
            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Valteren.Core.BlockInfo>(options, objectInfo);
            // A null value inherits the options' number handling, which includes the UInt256
            // constructor argument.
            jsonTypeInfo.NumberHandling = null;
        }

        // The resolver is set after either branch, so the cached info always points back to this
        // context.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
