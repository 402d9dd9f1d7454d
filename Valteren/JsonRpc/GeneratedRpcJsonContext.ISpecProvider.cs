#pragma warning disable CS1591

namespace Valteren.JsonRpc
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Text.Json;
    using global::System.Text.Json.Serialization;
    using global::System.Text.Json.Serialization.Metadata;

    internal partial class GeneratedRpcJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Returns one JsonPropertyInfo per ISpecProvider property, each tied to the given options
        /// so converters and naming policy come from them. The serializer emits properties in the
        /// order of this array, so MergeBlockNumber is written first and TransitionActivations
        /// last.
        /// </summary>
        private static JsonPropertyInfo[] ISpecProviderPropInit(JsonSerializerOptions options)
        {
            // Exactly eleven slots, and indices 0 through 10 are each assigned once below. Adding
            // an entry without raising this size would throw IndexOutOfRangeException at the new
            // index.
            JsonPropertyInfo[] properties = new JsonPropertyInfo[11];

            // ForkActivation is nullable here, so a provider with no merge block yields null.
            // IgnoreCondition is null, so whether that null is written or skipped follows the
            // options' DefaultIgnoreCondition.
            var info0 = new JsonPropertyInfoValues<global::Valteren.Core.Specs.ForkActivation?>
            {
                // These settings repeat in every entry below. Converter null means the converter
                // is resolved from the options by property type. Setter null makes the property
                // read-only to the serializer. JsonPropertyName null means the written name is
                // PropertyName after any naming policy in the options. AttributeProviderFactory
                // reflects the property lazily, matching its exact type and no index parameters,
                // only when attributes are asked for.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Valteren.Core.Specs.ISpecProvider),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.Specs.ISpecProvider)obj).MergeBlockNumber,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "MergeBlockNumber",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Specs.ISpecProvider).GetProperty("MergeBlockNumber", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Specs.ForkActivation?), global::System.Array.Empty<global::System.Type>(), null),
            };
            // The generic argument must match the type in info0's JsonPropertyInfoValues and the
            // getter's return type. Otherwise the typed getter and converter would not line up.
            properties[0] = JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Specs.ForkActivation?>(options, info0);
            // ulong with NumberHandling null uses the options' number handling. By default the
            // value is written as a bare JSON number, so a value of 5 appears as 5 rather than
            // "5".
            var info1 = new JsonPropertyInfoValues<ulong>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Valteren.Core.Specs.ISpecProvider),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.Specs.ISpecProvider)obj).TimestampFork,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TimestampFork",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Specs.ISpecProvider).GetProperty("TimestampFork", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(ulong), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo<ulong>(options, info1);
            // UInt256 is not a built-in System.Text.Json type and no converter is named here. Its
            // JSON form is therefore whatever converter or metadata the options resolve for
            // UInt256. A null TerminalTotalDifficulty goes through the same nullable handling as
            // MergeBlockNumber.
            var info2 = new JsonPropertyInfoValues<global::Valteren.Int256.UInt256?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Valteren.Core.Specs.ISpecProvider),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.Specs.ISpecProvider)obj).TerminalTotalDifficulty,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TerminalTotalDifficulty",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Specs.ISpecProvider).GetProperty("TerminalTotalDifficulty", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Int256.UInt256?), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo<global::Valteren.Int256.UInt256?>(options, info2);

            // The declared type is the IReleaseSpec interface, so the genesis spec is serialized
            // through the metadata resolved for that interface type, not for its runtime class.
            var info3 = new JsonPropertyInfoValues<global::Valteren.Core.Specs.IReleaseSpec>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Valteren.Core.Specs.ISpecProvider),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.Specs.ISpecProvider)obj).GenesisSpec,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "GenesisSpec",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Specs.ISpecProvider).GetProperty("GenesisSpec", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Specs.IReleaseSpec), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Each CreatePropertyInfo call must use the options passed in. A property info built
            // against different options would not belong to the type info this array feeds.
            properties[3] = JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Specs.IReleaseSpec>(options, info3);
            // IsGetNullable false records that GenesisSpec is declared non-nullable. When the
            // options enforce nullable annotations, a provider returning null here makes
            // serialization throw. Otherwise this flag does not change output.
            properties[3].IsGetNullable = false;
            // A plain bool, always written as true or false. It has no null case, so no
            // nullability flag is set after creation.
            var info4 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Valteren.Core.Specs.ISpecProvider),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.Specs.ISpecProvider)obj).GenesisStateUnavailable,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "GenesisStateUnavailable",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Specs.ISpecProvider).GetProperty("GenesisStateUnavailable", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null),
            };
            // The bool entry is stored at index 4, directly after GenesisSpec, which fixes its
            // output position.
            properties[4] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info4);

            // Nullable ulong: a provider without this block number produces null, subject to the
            // options' ignore condition, instead of a number.
            var info5 = new JsonPropertyInfoValues<ulong?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Valteren.Core.Specs.ISpecProvider),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.Specs.ISpecProvider)obj).DaoBlockNumber,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DaoBlockNumber",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Specs.ISpecProvider).GetProperty("DaoBlockNumber", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(ulong?), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Indices 5 and 6 both hold ulong? entries, created with the same generic argument as
            // their JsonPropertyInfoValues.
            properties[5] = JsonMetadataServices.CreatePropertyInfo<ulong?>(options, info5);
            // Also ulong?, so an absent timestamp follows the same null handling as DaoBlockNumber
            // above.
            var info6 = new JsonPropertyInfoValues<ulong?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Valteren.Core.Specs.ISpecProvider),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.Specs.ISpecProvider)obj).BeaconChainGenesisTimestamp,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "BeaconChainGenesisTimestamp",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Specs.ISpecProvider).GetProperty("BeaconChainGenesisTimestamp", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(ulong?), global::System.Array.Empty<global::System.Type>(), null),
            };
            // The nullable value types here get no IsGetNullable assignment; their null case is
            // expressed by the Nullable wrapper itself.
            properties[6] = JsonMetadataServices.CreatePropertyInfo<ulong?>(options, info6);

            // NetworkId and ChainId are separate non-nullable ulong entries. Each is read through
            // its own getter, so the two values appear independently even when equal.
            var info7 = new JsonPropertyInfoValues<ulong>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Valteren.Core.Specs.ISpecProvider),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.Specs.ISpecProvider)obj).NetworkId,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "NetworkId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Specs.ISpecProvider).GetProperty("NetworkId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(ulong), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Stored at index 7, before ChainId at index 8, which sets their relative order in the
            // output.
            properties[7] = JsonMetadataServices.CreatePropertyInfo<ulong>(options, info7);
            // Same shape as NetworkId: a non-nullable ulong written as a number under the options'
            // number handling.
            var info8 = new JsonPropertyInfoValues<ulong>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Valteren.Core.Specs.ISpecProvider),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.Specs.ISpecProvider)obj).ChainId,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ChainId",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Specs.ISpecProvider).GetProperty("ChainId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(ulong), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[8] = JsonMetadataServices.CreatePropertyInfo<ulong>(options, info8);

            // string is a reference type, so unlike the ulong entries a null is possible at
            // runtime. The flag set after creation governs that case.
            var info9 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Valteren.Core.Specs.ISpecProvider),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.Specs.ISpecProvider)obj).SealEngine,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "SealEngine",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Specs.ISpecProvider).GetProperty("SealEngine", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            // The generic argument string matches the getter's return type and the type passed to
            // GetProperty in the attribute factory.
            properties[9] = JsonMetadataServices.CreatePropertyInfo<string>(options, info9);
            // Marks SealEngine as non-nullable in its declaration. Under nullable-annotation
            // enforcement a null getter result throws, and without it null is written as JSON
            // null.
            properties[9].IsGetNullable = false;
            // Each element of the ForkActivation array is written through ForkActivation's
            // metadata from the options. An empty array is written as [].
            var info10 = new JsonPropertyInfoValues<global::Valteren.Core.Specs.ForkActivation[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = true,
                DeclaringType = typeof(global::Valteren.Core.Specs.ISpecProvider),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.Specs.ISpecProvider)obj).TransitionActivations,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TransitionActivations",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.Specs.ISpecProvider).GetProperty("TransitionActivations", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Specs.ForkActivation[]), global::System.Array.Empty<global::System.Type>(), null),
            };
            // The last slot, index 10, so the array is fully populated once this assignment runs.
            properties[10] = JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Specs.ForkActivation[]>(options, info10);
            // As with GenesisSpec and SealEngine, the array reference itself is declared
            // non-nullable. This applies only when the options enforce nullable annotations.
            properties[10].IsGetNullable = false;

            // Returns the completed array. Its contents and order are fixed by the assignments
            // above, and every entry is bound to the same options instance.
            return properties;
        }
    }
}
