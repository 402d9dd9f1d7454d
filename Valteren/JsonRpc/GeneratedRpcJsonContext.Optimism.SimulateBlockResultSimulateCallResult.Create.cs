/*
 * Builds System.Text.Json metadata for SimulateBlockResult<SimulateCallResult>, either reusing
 * custom-converter type info from the options or describing the object so it is built through its
 * three-argument constructor, and then marks this context as the resolver that produced it.
 */
namespace Valteren.JsonRpc;

internal partial class GeneratedRpcJsonContext : System.Text.Json.Serialization.JsonSerializerContext, System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
{
    private System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<global::Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult>> Create_SimulateBlockResultSimulateCallResult(System.Text.Json.JsonSerializerOptions options)
    {
        // When the options supply a custom converter for this type, the helper returns type info
        // built on that converter, and the object description below is skipped.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<global::Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult>>(options, out System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<global::Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult>> jsonTypeInfo))
        {
            var objectInfo = new System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<global::Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult>>
            {
                // With no parameterless creator, deserialization must use the constructor
                // delegate, which casts arguments by position (Block, bool, ISpecProvider), so
                // their order must match the constructor parameter metadata.
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static (args) => new global::Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<global::Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult>((global::Valteren.Core.Block)args[0], (bool)args[1], (global::Valteren.Core.Specs.ISpecProvider)args[2]),
                PropertyMetadataInitializer = _ => SimulateBlockResultSimulateCallResultPropInit(options),
                ConstructorParameterMetadataInitializer = SimulateBlockResultSimulateCallResultCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(global::Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<global::Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult>).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, new[] { typeof(global::Valteren.Core.Block), typeof(bool), typeof(global::Valteren.Core.Specs.ISpecProvider) }, null),
                SerializeHandler = null,
                PolymorphismOptions = new System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
            };

            jsonTypeInfo = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Valteren.Facade.Proxy.Models.Simulate.SimulateBlockResult<global::Valteren.Facade.Proxy.Models.Simulate.SimulateCallResult>>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }
        // Set on both paths, so converter-based info is also attributed to this context.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
