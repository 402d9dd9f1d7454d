#nullable enable
namespace Valteren.JsonRpc
{
    using global::System.Text.Json;
    using global::System.Text.Json.Serialization;
    using global::System.Text.Json.Serialization.Metadata;
    using global::Valteren.Blockchain.Find;
    using global::Valteren.Core;
    using global::Valteren.Core.Collections;
    using global::Valteren.Core.Crypto;
    using global::Valteren.Evm;
    using global::Valteren.Facade.Eth;
    using global::Valteren.Facade.Eth.RpcTransaction;
    using global::Valteren.Facade.Filters;
    using global::Valteren.Facade.Proxy.Models.Simulate;
    using global::Valteren.Int256;
    using global::Valteren.JsonRpc.Data;
    using global::Valteren.JsonRpc.Modules.Eth;
    using global::Valteren.JsonRpc.Modules.Proof;
    using global::Valteren.Merge.Plugin.Data;
    using global::Valteren.Optimism;
    using global::Valteren.Optimism.Cl.Rpc;
    using global::Valteren.Optimism.ProtocolVersion;
    using global::Valteren.Optimism.Rpc;
    using global::Valteren.Serialization.Json;
    using global::Valteren.State.Proofs;
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Text.Json.Nodes;
    using global::System.CodeDom.Compiler;
    
    internal partial class GeneratedRpcJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        public JsonTypeInfo<global::Valteren.Core.Specs.ISpecProvider> ISpecProvider => _ISpecProvider ??= (JsonTypeInfo<global::Valteren.Core.Specs.ISpecProvider>)Options.GetTypeInfo(typeof(global::Valteren.Core.Specs.ISpecProvider));
        
        private JsonTypeInfo<global::Valteren.Core.Specs.ISpecProvider> Create_ISpecProvider(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Core.Specs.ISpecProvider>(options, out JsonTypeInfo<global::Valteren.Core.Specs.ISpecProvider> jsonTypeInfo))
            {
                JsonObjectInfoValues<global::Valteren.Core.Specs.ISpecProvider> objectInfo = new JsonObjectInfoValues<global::Valteren.Core.Specs.ISpecProvider>
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ISpecProviderPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = null,
                    SerializeHandler = null,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Valteren.Core.Specs.ISpecProvider>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }
            
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
#nullable disable
