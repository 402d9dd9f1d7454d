/*
 * Builds System.Text.Json source-generation metadata for ten public properties of TxFrame, as one
 * piece of the partial GeneratedRpcJsonContext. TxFramePropInit fills a fixed-size array with one
 * JsonPropertyInfo per property, each made from a JsonPropertyInfoValues descriptor by
 * JsonMetadataServices.CreatePropertyInfo with the same options instance. Every descriptor has a
 * getter lambda and a null setter. Each also leaves the converter, JSON name, ignore condition and
 * number handling unset, so these come from the options. The array is returned in a fixed order,
 * index 0 through 9.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Immutable;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Converters;
using System.Text.Json.Serialization.Metadata;

#nullable disable

namespace Valteren.JsonRpc
{
    internal partial class GeneratedRpcJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Takes the options that every CreatePropertyInfo call below receives, so the converters,
        /// naming policy and number handling that apply to these properties all come from this one
        /// instance.
        /// </summary>
        private static JsonPropertyInfo[] TxFramePropInit(JsonSerializerOptions options)
        {
            // The length must equal the number of slots filled below: a slot left empty stays null
            // in the returned array, and writing past index 9 throws IndexOutOfRangeException.
            // Adding or removing a property means changing this count and the indexes together.
            JsonPropertyInfo[] properties = new JsonPropertyInfo[10];

            // The generic argument is the property's declared type. CreatePropertyInfo uses it to
            // type the getter and to pick a converter for FrameMode from the options, because
            // Converter is null.
            JsonPropertyInfoValues<global::Valteren.Core.FrameMode> info0 = new JsonPropertyInfoValues<global::Valteren.Core.FrameMode>
            {
                // IsProperty, IsPublic and IsVirtual describe the member as a public, non-virtual
                // instance property. The same three values recur in every descriptor below.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.TxFrame),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.TxFrame)obj).Mode,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Mode",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.TxFrame).GetProperty("Mode", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.FrameMode), global::System.Array.Empty<global::System.Type>(), null)
            };

            // Slot 0 comes first in the array, so Mode is the first of the ten entries.
            properties[0] = JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.FrameMode>(options, info0);

            // Flags is typed FrameFlags, the same type as AllowedApproveScope in slot 8. Both
            // entries therefore get whatever converter the options resolve for FrameFlags.
            JsonPropertyInfoValues<global::Valteren.Core.FrameFlags> info1 = new JsonPropertyInfoValues<global::Valteren.Core.FrameFlags>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.TxFrame),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.TxFrame)obj).Flags,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Flags",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.TxFrame).GetProperty("Flags", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.FrameFlags), global::System.Array.Empty<global::System.Type>(), null)
            };

            // Slot 1 holds Flags, and slot 8 holds the other FrameFlags property.
            properties[1] = JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.FrameFlags>(options, info1);

            // Target is an Address. With Converter null, the way an Address is written as JSON
            // depends entirely on what the options resolve for that type.
            JsonPropertyInfoValues<global::Valteren.Core.Address> info2 = new JsonPropertyInfoValues<global::Valteren.Core.Address>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.TxFrame),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.TxFrame)obj).Target,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Target",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.TxFrame).GetProperty("Target", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.Address), global::System.Array.Empty<global::System.Type>(), null)
            };

            // Slot 2 holds Target.
            properties[2] = JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Address>(options, info2);

            // ExecutionGasLimit, StateGasLimit and GasLimit are three separate ulong properties.
            // Each has its own getter, and none is worked out from the others here.
            JsonPropertyInfoValues<ulong> info3 = new JsonPropertyInfoValues<ulong>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.TxFrame),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.TxFrame)obj).ExecutionGasLimit,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ExecutionGasLimit",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.TxFrame).GetProperty("ExecutionGasLimit", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(ulong), global::System.Array.Empty<global::System.Type>(), null)
            };

            // Slot 3 holds ExecutionGasLimit. NumberHandling is null, so whether the ulong is
            // written as a JSON number or as a string follows the options.
            properties[3] = JsonMetadataServices.CreatePropertyInfo<ulong>(options, info3);

            JsonPropertyInfoValues<ulong> info4 = new JsonPropertyInfoValues<ulong>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.TxFrame),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.TxFrame)obj).StateGasLimit,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "StateGasLimit",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.TxFrame).GetProperty("StateGasLimit", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(ulong), global::System.Array.Empty<global::System.Type>(), null)
            };

            // Slot 4 holds StateGasLimit, under the same ulong handling as slot 3.
            properties[4] = JsonMetadataServices.CreatePropertyInfo<ulong>(options, info4);

            JsonPropertyInfoValues<ulong> info5 = new JsonPropertyInfoValues<ulong>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.TxFrame),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.TxFrame)obj).GasLimit,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "GasLimit",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.TxFrame).GetProperty("GasLimit", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(ulong), global::System.Array.Empty<global::System.Type>(), null)
            };

            // Slot 5 holds GasLimit, the third ulong entry.
            properties[5] = JsonMetadataServices.CreatePropertyInfo<ulong>(options, info5);

            // Value is a UInt256 and has no converter set here. Any JSON form it takes, such as a
            // number or a string, must come from a converter the options supply for UInt256.
            JsonPropertyInfoValues<global::Valteren.Int256.UInt256> info6 = new JsonPropertyInfoValues<global::Valteren.Int256.UInt256>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.TxFrame),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.TxFrame)obj).Value,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Value",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.TxFrame).GetProperty("Value", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Int256.UInt256), global::System.Array.Empty<global::System.Type>(), null)
            };

            // Slot 6 holds Value.
            properties[6] = JsonMetadataServices.CreatePropertyInfo<global::Valteren.Int256.UInt256>(options, info6);

            // Data is a ReadOnlyMemory<byte>, a value type. The getter returns the struct, and its
            // converter is looked up in the options like every other entry.
            JsonPropertyInfoValues<global::System.ReadOnlyMemory<byte>> info7 = new JsonPropertyInfoValues<global::System.ReadOnlyMemory<byte>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.TxFrame),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.TxFrame)obj).Data,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Data",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.TxFrame).GetProperty("Data", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.ReadOnlyMemory<byte>), global::System.Array.Empty<global::System.Type>(), null)
            };

            // Slot 7 holds Data.
            properties[7] = JsonMetadataServices.CreatePropertyInfo<global::System.ReadOnlyMemory<byte>>(options, info7);

            // AllowedApproveScope reuses the FrameFlags type. A change to how FrameFlags is
            // converted affects this entry and slot 1 alike.
            JsonPropertyInfoValues<global::Valteren.Core.FrameFlags> info8 = new JsonPropertyInfoValues<global::Valteren.Core.FrameFlags>
            {
                // The getter casts the incoming object to TxFrame. Calling it with any other
                // object type throws InvalidCastException, a rule that holds for every getter in
                // this method.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.TxFrame),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.TxFrame)obj).AllowedApproveScope,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "AllowedApproveScope",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.TxFrame).GetProperty("AllowedApproveScope", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Valteren.Core.FrameFlags), global::System.Array.Empty<global::System.Type>(), null)
            };

            // Slot 8 holds AllowedApproveScope.
            properties[8] = JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.FrameFlags>(options, info8);

            // IsAtomicBatch is the only bool entry. The AttributeProviderFactory below looks up
            // the property by name, binding flags, the exact type bool and an empty
            // index-parameter list, so renaming the property or changing its type makes the lookup
            // return null.
            JsonPropertyInfoValues<bool> info9 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.TxFrame),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.TxFrame)obj).IsAtomicBatch,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "IsAtomicBatch",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.TxFrame).GetProperty("IsAtomicBatch", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool), global::System.Array.Empty<global::System.Type>(), null)
            };

            // Slot 9 is the last index that an array of length 10 allows.
            properties[9] = JsonMetadataServices.CreatePropertyInfo<bool>(options, info9);

            // Returns all ten entries in index order: Mode, Flags, Target, ExecutionGasLimit,
            // StateGasLimit, GasLimit, Value, Data, AllowedApproveScope, IsAtomicBatch.
            return properties;
        }
    }
}
