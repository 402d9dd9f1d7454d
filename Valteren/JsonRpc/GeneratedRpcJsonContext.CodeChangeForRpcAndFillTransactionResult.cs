/*
 * Supplies System.Text.Json source-generation metadata so that CodeChangeForRpc values, arrays of
 * them and FillTransactionResult can be serialized and deserialized from precomputed descriptors
 * instead of discovering members at run time. The public properties fetch type metadata from
 * Options once and cache it. The Create_ methods build that metadata when no runtime custom
 * converter claims the type. For CodeChangeForRpc, the property table and the
 * constructor-parameter table work as a pair: Index and Code are supplied as member-initializer
 * arguments, while CodeHash is only assigned through its setter after the instance exists.
 */
using System;
using System.CodeDom.Compiler;
using System.Runtime;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Valteren.Blockchain.Find;
using Valteren.Blockchain.FullPruning;
using Valteren.Blockchain.Tracing.GethStyle;
using Valteren.Consensus.Stateless;
using Valteren.Core;
using Valteren.Core.Collections;
using Valteren.Core.Crypto;
using Valteren.Evm;
using Valteren.Facade;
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

namespace Valteren.JsonRpc;

internal partial class GeneratedRpcJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
{
    /// <summary>
    /// Builds the three property descriptors for CodeChangeForRpc. Each setter unboxes by
    /// reference, which Unsafe.Unbox allows only for a struct, so a write lands inside the boxed
    /// value the deserializer holds and not in a discarded copy.
    /// </summary>
    private static JsonPropertyInfo[] CodeChangeForRpcPropInit(JsonSerializerOptions options)
    {
        var properties = new JsonPropertyInfo[3];
        // Index is a ulong, so it can never be null. Only the required flag is applied to it
        // below, which makes deserialization fail when the JSON object has no "Index" member.
        var info0 = new JsonPropertyInfoValues<ulong>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.JsonRpc.Data.CodeChangeForRpc),
            Converter = null,
            Getter = static (obj) => ((global::Valteren.JsonRpc.Data.CodeChangeForRpc)obj).Index,
            Setter = static (obj, value) => __set_CodeChangeForRpc_Index(ref global::System.Runtime.CompilerServices.Unsafe.Unbox<global::Valteren.JsonRpc.Data.CodeChangeForRpc>(obj), value),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Index",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Data.CodeChangeForRpc).GetProperty("Index", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(ulong), global::System.Array.Empty<global::System.Type>(), null),
        };
        // IsRequired and the nullability flags are set on the created JsonPropertyInfo, not on the
        // values object, so they follow each CreatePropertyInfo call.
        properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
        properties[0].IsRequired = true;
        var info1 = new JsonPropertyInfoValues<byte[]>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.JsonRpc.Data.CodeChangeForRpc),
            Converter = null,
            Getter = static (obj) => ((global::Valteren.JsonRpc.Data.CodeChangeForRpc)obj).Code,
            Setter = static (obj, value) => __set_CodeChangeForRpc_Code(ref global::System.Runtime.CompilerServices.Unsafe.Unbox<global::Valteren.JsonRpc.Data.CodeChangeForRpc>(obj), value),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Code",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Data.CodeChangeForRpc).GetProperty("Code", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(byte[]), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
        // Code is both required and non-nullable. Under options that respect nullable annotations,
        // a null Code is rejected on write and on read, and an absent Code is rejected in every
        // case.
        properties[1].IsRequired = true;
        properties[1].IsGetNullable = false;
        properties[1].IsSetNullable = false;
        // CodeHash is optional and nullable. With WhenWritingNull, an instance whose CodeHash has
        // no value is written with only Index and Code. Reading such JSON leaves CodeHash null.
        var info2 = new JsonPropertyInfoValues<global::Valteren.Core.Crypto.ValueHash256?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Valteren.JsonRpc.Data.CodeChangeForRpc),
            Converter = null,
            Getter = static (obj) => ((global::Valteren.JsonRpc.Data.CodeChangeForRpc)obj).CodeHash,
            Setter = static (obj, value) => __set_CodeChangeForRpc_CodeHash(ref global::System.Runtime.CompilerServices.Unsafe.Unbox<global::Valteren.JsonRpc.Data.CodeChangeForRpc>(obj), value),
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "CodeHash",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Data.CodeChangeForRpc).GetProperty("CodeHash", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Crypto.ValueHash256?), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);
        return properties;
    }
    /// <summary>
    /// Position is the index into the args array the creator reads, so Index is args[0] and Code is
    /// args[1]. IsMemberInitializer marks them as members set by initializer rather than real
    /// constructor parameters. CodeHash is absent here, so it is applied only after construction.
    /// </summary>
    private static JsonParameterInfoValues[] CodeChangeForRpcCtorParamInit() => new JsonParameterInfoValues[]
    {
        new JsonParameterInfoValues
        {
            Name = "Index",
            ParameterType = typeof(ulong),
            Position = 0,
            IsNullable = false,
            IsMemberInitializer = true
        },
        new JsonParameterInfoValues
        {
            Name = "Code",
            ParameterType = typeof(byte[]),
            Position = 1,
            IsNullable = false,
            IsMemberInitializer = true
        }
    };

    /// <summary>
    /// The first access resolves metadata through the options' resolver chain and stores it, and
    /// later accesses return the stored instance. The cast holds because the lookup is for exactly
    /// CodeChangeForRpc[].
    /// </summary>
    public JsonTypeInfo<global::Valteren.JsonRpc.Data.CodeChangeForRpc[]> CodeChangeForRpcArray => _CodeChangeForRpcArray ??= (JsonTypeInfo<global::Valteren.JsonRpc.Data.CodeChangeForRpc[]>)Options.GetTypeInfo(typeof(global::Valteren.JsonRpc.Data.CodeChangeForRpc[]));

    private JsonTypeInfo<global::Valteren.JsonRpc.Data.CodeChangeForRpc[]> Create_CodeChangeForRpcArray(JsonSerializerOptions options)
    {
        // When a converter for this type is registered on the options at run time, the metadata
        // returned for it is used as is, and the generated array description is skipped.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.JsonRpc.Data.CodeChangeForRpc[]>(options, out JsonTypeInfo<global::Valteren.JsonRpc.Data.CodeChangeForRpc[]> jsonTypeInfo))
        {
            JsonCollectionInfoValues<global::Valteren.JsonRpc.Data.CodeChangeForRpc[]> objectInfo = new JsonCollectionInfoValues<global::Valteren.JsonRpc.Data.CodeChangeForRpc[]>()
            {
                // With no ObjectCreator, array construction is left to CreateArrayInfo, which
                // builds the array from the read elements. A null SerializeHandler means no
                // fast-path writer, so writing goes through the element metadata.
                ObjectCreator = null,
                SerializeHandler = null,
                PolymorphismOptions = new JsonPolymorphismOptions(),
                TypeClassifierFactory = null,
            };
            jsonTypeInfo = JsonMetadataServices.CreateArrayInfo<global::Valteren.JsonRpc.Data.CodeChangeForRpc>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }
        // Stamped in both branches, so metadata from a runtime converter is also attributed to
        // this context.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    public JsonTypeInfo<global::Valteren.JsonRpc.Data.FillTransactionResult> FillTransactionResult => _FillTransactionResult ??= (JsonTypeInfo<global::Valteren.JsonRpc.Data.FillTransactionResult>)Options.GetTypeInfo(typeof(global::Valteren.JsonRpc.Data.FillTransactionResult));

    private JsonTypeInfo<global::Valteren.JsonRpc.Data.FillTransactionResult> Create_FillTransactionResult(JsonSerializerOptions options)
    {
        // Same fallback as for the array: a runtime-registered converter takes precedence over the
        // generated object description.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.JsonRpc.Data.FillTransactionResult>(options, out JsonTypeInfo<global::Valteren.JsonRpc.Data.FillTransactionResult> jsonTypeInfo))
        {
            JsonObjectInfoValues<global::Valteren.JsonRpc.Data.FillTransactionResult> objectInfo = new JsonObjectInfoValues<global::Valteren.JsonRpc.Data.FillTransactionResult>()
            {
                // ObjectCreator is null, so deserialization always takes the argument path: Tx is
                // read first into args, then the creator calls the parameterless constructor and
                // assigns Tx from args[0]. Any other members are set through their property
                // setters afterwards.
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static (args) => new global::Valteren.JsonRpc.Data.FillTransactionResult() { Tx = (global::Valteren.Facade.Eth.RpcTransaction.TransactionForRpc)args[0] },
                PropertyMetadataInitializer = (_) => FillTransactionResultPropInit(options),
                ConstructorParameterMetadataInitializer = FillTransactionResultCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Data.FillTransactionResult).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                SerializeHandler = null,
                PolymorphismOptions = new JsonPolymorphismOptions(),
                TypeClassifierFactory = null,
            };
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Valteren.JsonRpc.Data.FillTransactionResult>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }
        // Records this context as the resolver that produced the FillTransactionResult metadata,
        // whichever branch supplied it.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
