/*
 * Supplies System.Text.Json contract metadata for SimulateBlockResult<ParityLikeTxTrace>, along
 * with a constructor-parameter table for the GethLikeTxTrace variant. The public property fetches
 * the type info from Options on first use and caches it in its backing field. The create method
 * either reuses a converter registered in the options or builds object metadata. That metadata
 * deserializes through the three-argument constructor, with arguments bound by the positions in a
 * parameter table.
 */
using System;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Valteren.JsonRpc;

internal partial class GeneratedRpcJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
{
    /// <summary>
    /// Describes the constructor's parameters in order. Each Position must equal the args index the
    /// creator delegate casts, so reordering entries without changing the delegate would feed
    /// values to the wrong argument.
    /// </summary>
    private static JsonParameterInfoValues[] SimulateBlockResultGethLikeTxTraceCtorParamInit() => new JsonParameterInfoValues[]
        {
            new JsonParameterInfoValues
            {
                // The name used to match an incoming JSON property to this constructor argument.
                Name = "source",
                ParameterType = typeof(global::Valteren.Core.Block),
                Position = 0,
 HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
            new JsonParameterInfoValues
            {
                Name = "includeFullTransactionData",
                ParameterType = typeof(bool),
                Position = 1,
 HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
            new JsonParameterInfoValues
            {
                Name = "specProvider",
                ParameterType = typeof(global::Valteren.Core.Specs.ISpecProvider),
                Position = 2,
 HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            }
        };

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public JsonTypeInfo<global::Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<global::Valteren.Blockchain.Tracing.ParityStyle.ParityLikeTxTrace>> SimulateBlockResultParityLikeTxTrace => _SimulateBlockResultParityLikeTxTrace ??= (JsonTypeInfo<global::Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<global::Valteren.Blockchain.Tracing.ParityStyle.ParityLikeTxTrace>>)Options.GetTypeInfo(typeof(global::Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<global::Valteren.Blockchain.Tracing.ParityStyle.ParityLikeTxTrace>));

    /// <summary>
    /// Builds the contract when no runtime converter for this type is found in the options.
    /// </summary>
    private JsonTypeInfo<global::Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<global::Valteren.Blockchain.Tracing.ParityStyle.ParityLikeTxTrace>> Create_SimulateBlockResultParityLikeTxTrace(JsonSerializerOptions options)
    {
        // When the options supply a custom converter for this type, the helper returns a type info
        // built around it and the object metadata below is skipped.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<global::Valteren.Blockchain.Tracing.ParityStyle.ParityLikeTxTrace>>(options, out JsonTypeInfo<global::Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<global::Valteren.Blockchain.Tracing.ParityStyle.ParityLikeTxTrace>> jsonTypeInfo))
        {
            JsonObjectInfoValues<global::Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<global::Valteren.Blockchain.Tracing.ParityStyle.ParityLikeTxTrace>> objectInfo = new JsonObjectInfoValues<global::Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<global::Valteren.Blockchain.Tracing.ParityStyle.ParityLikeTxTrace>>
            {
                // There is no parameterless creator, so deserialization must go through the
                // parameterized creator. For example, args[1] is cast to bool, matching Position 1
                // in the parameter table.
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = args => new global::Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<global::Valteren.Blockchain.Tracing.ParityStyle.ParityLikeTxTrace>((global::Valteren.Core.Block)args[0], (bool)args[1], (global::Valteren.Core.Specs.ISpecProvider)args[2]),
                PropertyMetadataInitializer = _ => SimulateBlockResultParityLikeTxTracePropInit(options),
                ConstructorParameterMetadataInitializer = SimulateBlockResultParityLikeTxTraceCtorParamInit,
                ConstructorAttributeProviderFactory = () => typeof(global::Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<global::Valteren.Blockchain.Tracing.ParityStyle.ParityLikeTxTrace>).GetConstructor(BindingFlags.Public | BindingFlags.Instance | BindingFlags.NonPublic, binder: null, new Type[]{typeof(global::Valteren.Core.Block), typeof(bool), typeof(global::Valteren.Core.Specs.ISpecProvider)}, modifiers: null),
                SerializeHandler = null,
                PolymorphismOptions = new JsonPolymorphismOptions
                {
                },
                TypeClassifierFactory = null
            };

            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
             // Null leaves number handling to whatever the options specify.
             jsonTypeInfo.NumberHandling = null;
        }

        // Set on both paths so the result is marked as coming from this context.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
