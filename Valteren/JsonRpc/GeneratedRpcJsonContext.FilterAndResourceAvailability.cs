/*
 * Supplies System.Text.Json metadata for two types inside a serializer context: a property table
 * for Filter and a cached type info for ResourceAvailability. FilterPropInit describes each Filter
 * property with a getter, a setter, a declared type and an attribute lookup. It hands each
 * description, with the options, to JsonMetadataServices.CreatePropertyInfo. The
 * ResourceAvailability accessor asks Options.GetTypeInfo once and keeps the result in a field,
 * while Create_ResourceAvailability builds object metadata whose properties come from
 * ResourceAvailabilityPropInit. Each type info built by Create_ResourceAvailability records this
 * context as its originating resolver.
 */
#nullable disable
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Converters;
using System.Text.Json.Serialization.Metadata;
using Valteren.Blockchain.Find;
using Valteren.Blockchain.FullPruning;
using Valteren.Blockchain.Tracing;
using Valteren.Blockchain.Tracing.GethStyle;
using Valteren.Consensus.Stateless;
using Valteren.Core;
using Valteren.Core.Collections;
using Valteren.Core.Crypto;
using Valteren.Core.Extensions;
using Valteren.Evm;
using Valteren.Evm.State;
using Valteren.Facade;
using Valteren.Facade.Eth;
using Valteren.Facade.Eth.RpcTransaction;
using Valteren.Facade.Filters;
using Valteren.Facade.Proxy.Models.Simulate;
using Valteren.Int256;
using Valteren.JsonRpc.Data;
using Valteren.JsonRpc.Modules.Admin;
using Valteren.JsonRpc.Modules.Admin.Models;
using Valteren.JsonRpc.Modules.DebugModule;
using Valteren.JsonRpc.Modules.Eth;
using Valteren.JsonRpc.Modules.LogIndex;
using Valteren.JsonRpc.Modules.Overlay;
using Valteren.JsonRpc.Modules.Proof;
using Valteren.JsonRpc.Modules.Subscribe;
using Valteren.JsonRpc.Modules.Trace;
using Valteren.JsonRpc.Modules.TxPool;
using Valteren.Serialization.Json;
using Valteren.State;
using Valteren.State.Healing;
using Valteren.State.Proofs;
using Valteren.State.Snap;
using Valteren.Synchronization.Reporting;
namespace Valteren.JsonRpc
{
    internal partial class GeneratedRpcJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Describes Filter's five public properties in a fixed order: Address, FromBlock, ToBlock,
        /// Topics and UseIndex. Getters and setters are static lambdas that cast the boxed object
        /// to Filter, so reading or writing a value needs no reflection. Passing an object of any
        /// other type makes the cast throw InvalidCastException.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] FilterPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The length must match the number of slots filled below. A new Filter property needs
            // a larger array and its own index.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[5];
            // Address is a HashSet of AddressAsKey. When the set is filled from JSON, equal keys
            // are stored only once.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.HashSet<global::Valteren.Core.AddressAsKey>>
            {
                // Converter, IgnoreCondition and NumberHandling are left null, so the property
                // uses the converter, ignore rule and number handling that the options give for
                // its type. JsonPropertyName is null, so the JSON name comes from PropertyName
                // after the options' naming policy is applied.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Eth.Filter),
                Converter = null,
                Getter = static obj => ((global::Valteren.JsonRpc.Modules.Eth.Filter)obj).Address,
                Setter = static (obj, value) => ((global::Valteren.JsonRpc.Modules.Eth.Filter)obj).Address = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Address",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Eth.Filter).GetProperty("Address", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Collections.Generic.HashSet<global::Valteren.Core.AddressAsKey>), global::System.Array.Empty<global::System.Type>(), null),
            };
            // AttributeProviderFactory finds the property by reflection using its name, Instance,
            // Public and NonPublic binding, its exact type and no index parameters. It runs only
            // when attributes are requested, not on every read or write.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.HashSet<global::Valteren.Core.AddressAsKey>>(options, info0);
            // FromBlock is a BlockParameter and uses the same default settings as Address.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Blockchain.Find.BlockParameter>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Eth.Filter),
                Converter = null,
                Getter = static obj => ((global::Valteren.JsonRpc.Modules.Eth.Filter)obj).FromBlock,
                Setter = static (obj, value) => ((global::Valteren.JsonRpc.Modules.Eth.Filter)obj).FromBlock = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "FromBlock",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Eth.Filter).GetProperty("FromBlock", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Valteren.Blockchain.Find.BlockParameter), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Combines the description with the options into the runtime property info stored in
            // slot 1.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Blockchain.Find.BlockParameter>(options, info1);
            // Marks FromBlock as non-nullable. System.Text.Json enforces this only when the
            // options enable RespectNullableAnnotations, and then writing null from the getter
            // throws. Address and Topics carry no such flags and accept null either way.
            properties[1].IsGetNullable = false;
            // With RespectNullableAnnotations enabled, a JSON null for FromBlock is rejected
            // instead of being assigned through the setter.
            properties[1].IsSetNullable = false;
            // ToBlock has the same type and the same non-nullable flags as FromBlock, so both ends
            // of the range are handled alike.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Blockchain.Find.BlockParameter>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Eth.Filter),
                Converter = null,
                Getter = static obj => ((global::Valteren.JsonRpc.Modules.Eth.Filter)obj).ToBlock,
                Setter = static (obj, value) => ((global::Valteren.JsonRpc.Modules.Eth.Filter)obj).ToBlock = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ToBlock",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Eth.Filter).GetProperty("ToBlock", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Valteren.Blockchain.Find.BlockParameter), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Stored in slot 2, directly after FromBlock, so the array order matches the property
            // order above.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Blockchain.Find.BlockParameter>(options, info2);
            // Non-nullable on write, matching FromBlock.
            properties[2].IsGetNullable = false;
            // Non-nullable on read, matching FromBlock.
            properties[2].IsSetNullable = false;
            // Topics is a sequence of Hash256 arrays, so it maps to nested JSON arrays. For
            // example, [[a],[b,c]] gives two entries: the first holds one hash and the second
            // holds two.
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.IEnumerable<global::Valteren.Core.Crypto.Hash256[]>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Eth.Filter),
                Converter = null,
                Getter = static obj => ((global::Valteren.JsonRpc.Modules.Eth.Filter)obj).Topics,
                Setter = static (obj, value) => ((global::Valteren.JsonRpc.Modules.Eth.Filter)obj).Topics = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Topics",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Eth.Filter).GetProperty("Topics", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Collections.Generic.IEnumerable<global::Valteren.Core.Crypto.Hash256[]>), global::System.Array.Empty<global::System.Type>(), null),
            };
            // The declared type is an interface, so the setter receives whatever concrete
            // collection the converter chosen by the options builds.
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.IEnumerable<global::Valteren.Core.Crypto.Hash256[]>>(options, info3);
            // UseIndex is a Boolean value type, so it cannot be null and has no nullability flags.
            // If the JSON omits it, the setter is not called and the instance keeps its current
            // value.
            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Boolean>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.JsonRpc.Modules.Eth.Filter),
                Converter = null,
                Getter = static obj => ((global::Valteren.JsonRpc.Modules.Eth.Filter)obj).UseIndex,
                Setter = static (obj, value) => ((global::Valteren.JsonRpc.Modules.Eth.Filter)obj).UseIndex = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "UseIndex",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Eth.Filter).GetProperty("UseIndex", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Boolean), global::System.Array.Empty<global::System.Type>(), null),
            };
            // The last slot is filled, so every index from 0 to 4 is set before the array is
            // returned.
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Boolean>(options, info4);
            return properties;
        }
        /// <summary>
        /// Typed accessor for ResourceAvailability. The first read calls Options.GetTypeInfo and
        /// stores the cast result in _ResourceAvailability, and later reads return that field. The
        /// lookup goes through the resolvers set on Options.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Modules.Eth.ResourceAvailability> ResourceAvailability
        {
            get => _ResourceAvailability ?? (_ResourceAvailability = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Modules.Eth.ResourceAvailability>)Options.GetTypeInfo(typeof(global::Valteren.JsonRpc.Modules.Eth.ResourceAvailability)));
        }

        /// <summary>
        /// Builds metadata for ResourceAvailability against the given options.
        /// </summary>
        private System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Modules.Eth.ResourceAvailability> Create_ResourceAvailability(global::System.Text.Json.JsonSerializerOptions options)
        {
            // When TryGetTypeInfoForRuntimeCustomConverter returns true, the info it outputs is
            // used unchanged and no property-based description is built. Only a false result leads
            // into the block below.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.JsonRpc.Modules.Eth.ResourceAvailability>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.JsonRpc.Modules.Eth.ResourceAvailability> jsonTypeInfo))
            {
                // Deserialization uses the parameterless path only:
                // ObjectWithParameterizedConstructorCreator and the constructor parameter metadata
                // are both null. The constructor lookup asks for one with no parameters.
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.JsonRpc.Modules.Eth.ResourceAvailability>
                {
                    // Deserialization starts from default(ResourceAvailability), and properties
                    // are then assigned through the setters from ResourceAvailabilityPropInit. The
                    // property initializer ignores its argument and captures the options passed
                    // here, so properties are built against those same options. SerializeHandler
                    // is null, so writing goes through the property metadata. The empty
                    // PolymorphismOptions registers no derived types.
                    ObjectCreator = () => default,
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ResourceAvailabilityPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Valteren.JsonRpc.Modules.Eth.ResourceAvailability).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = null,
                    PolymorphismOptions = new(),
                    TypeClassifierFactory = null,
                };
                // CreateObjectInfo joins the object description with the options.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Valteren.JsonRpc.Modules.Eth.ResourceAvailability>(options, objectInfo);
                // A null NumberHandling leaves the options' number handling in effect for this
                // type.
                jsonTypeInfo.NumberHandling = null;
            }
            // Set on both paths, so the info reports this context as its originating resolver
            // whether or not a custom converter supplied it.
            jsonTypeInfo.OriginatingResolver = this;
            // Create_ResourceAvailability does not cache the result; caching happens in the
            // ResourceAvailability accessor above.
            return jsonTypeInfo;
        }
    }
}
