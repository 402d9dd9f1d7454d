/*
 * Tells System.Text.Json how to read and write a Log object through direct typed delegates rather
 * than reflective member access. It also exposes cached metadata for a simulated block result that
 * carries call results. LogPropInit builds one property descriptor per Log member and passes each
 * to JsonMetadataServices.CreatePropertyInfo together with the caller's options. Naming, number
 * handling and converters therefore come from those options. The
 * SimulateBlockResultSimulateCallResult accessor resolves its type info through the context's
 * Options on first use and reuses it afterwards.
 */
using Valteren.Core;
using Valteren.Core.Crypto;
using Valteren.Facade.Proxy.Models.Simulate;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Valteren.JsonRpc
{
    internal partial class GeneratedRpcJsonContext
        : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Returns the Log property descriptors in a fixed order: Address, Topics, Data,
        /// BlockNumber, TransactionHash, TransactionIndex, BlockHash, BlockTimestamp, LogIndex and
        /// Removed. That array order is the order in which the properties are written. Each entry
        /// is created against the given options, so options with different naming or number
        /// settings yield different descriptors.
        /// </summary>
        private static JsonPropertyInfo[] LogPropInit(JsonSerializerOptions options)
        {
            // Sized for exactly the ten assignments below. Adding a Log member means growing this
            // length and filling the new slot, because an unfilled slot would stay null.
            JsonPropertyInfo[] properties = new JsonPropertyInfo[10];
            // Converter null lets the options supply the converter for Address. JsonPropertyName
            // null makes the JSON key PropertyName after any naming policy on the options, so
            // under a camel-case policy it is written as address. The getter and setter cast the
            // object to Log, so a non-Log object throws InvalidCastException. The attribute
            // factory finds the public or non-public instance property by name, type and an empty
            // index list, and runs only when attributes are requested.
            var info0 = new JsonPropertyInfoValues<Address>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Log),
                Converter = null,
                Getter = static obj => ((Log)obj).Address,
                Setter = static (obj, value) => ((Log)obj).Address = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Address",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Log).GetProperty("Address", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Address), System.Array.Empty<System.Type>(), null),
            };
            // CreatePropertyInfo merges these values with the options; because IgnoreCondition and
            // NumberHandling are null, the option-wide defaults apply to this property.
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            // These two flags mark Address as non-nullable for reading and writing. When the
            // options respect nullable annotations, writing a Log whose Address is null, or
            // reading a JSON null into it, fails; otherwise the flags change nothing.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            // Topics is an array of Hash256, and each element goes through whatever converter the
            // options resolve for Hash256. The non-nullable flags set after creation cover the
            // array property itself, not its individual elements.
            var info1 = new JsonPropertyInfoValues<Hash256[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Log),
                Converter = null,
                Getter = static obj => ((Log)obj).Topics,
                Setter = static (obj, value) => ((Log)obj).Topics = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Topics",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Log).GetProperty("Topics", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Hash256[]), System.Array.Empty<System.Type>(), null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            // byte[] uses the built-in converter, which writes a Base64 string and expects one on
            // read, unless the options register another converter for byte[].
            var info2 = new JsonPropertyInfoValues<byte[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Log),
                Converter = null,
                Getter = static obj => ((Log)obj).Data,
                Setter = static (obj, value) => ((Log)obj).Data = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Data",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Log).GetProperty("Data", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(byte[]), System.Array.Empty<System.Type>(), null),
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);
            properties[2].IsGetNullable = false;
            properties[2].IsSetNullable = false;

            // ulong is a value type, so no nullability flags follow its CreatePropertyInfo call.
            // With NumberHandling null, the default options write it as a JSON number, for example
            // 12345, and reject a quoted "12345" on read.
            var info3 = new JsonPropertyInfoValues<ulong>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Log),
                Converter = null,
                Getter = static obj => ((Log)obj).BlockNumber,
                Setter = static (obj, value) => ((Log)obj).BlockNumber = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "BlockNumber",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Log).GetProperty("BlockNumber", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(ulong), System.Array.Empty<System.Type>(), null),
            };
            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);

            // TransactionHash and BlockHash share the Hash256 type, and both receive the same
            // non-nullable flags as Address.
            var info4 = new JsonPropertyInfoValues<Hash256>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Log),
                Converter = null,
                Getter = static obj => ((Log)obj).TransactionHash,
                Setter = static (obj, value) => ((Log)obj).TransactionHash = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TransactionHash",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Log).GetProperty("TransactionHash", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Hash256), System.Array.Empty<System.Type>(), null),
            };
            properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);
            properties[4].IsGetNullable = false;
            properties[4].IsSetNullable = false;

            var info5 = new JsonPropertyInfoValues<ulong>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Log),
                Converter = null,
                Getter = static obj => ((Log)obj).TransactionIndex,
                Setter = static (obj, value) => ((Log)obj).TransactionIndex = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TransactionIndex",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Log).GetProperty("TransactionIndex", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(ulong), System.Array.Empty<System.Type>(), null),
            };
            properties[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);

            var info6 = new JsonPropertyInfoValues<Hash256>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Log),
                Converter = null,
                Getter = static obj => ((Log)obj).BlockHash,
                Setter = static (obj, value) => ((Log)obj).BlockHash = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "BlockHash",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Log).GetProperty("BlockHash", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Hash256), System.Array.Empty<System.Type>(), null),
            };
            properties[6] = JsonMetadataServices.CreatePropertyInfo(options, info6);
            properties[6].IsGetNullable = false;
            properties[6].IsSetNullable = false;

            // BlockTimestamp is a ulong like BlockNumber, TransactionIndex and LogIndex, so it
            // also skips the nullability flags and follows the options' number handling.
            var info7 = new JsonPropertyInfoValues<ulong>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Log),
                Converter = null,
                Getter = static obj => ((Log)obj).BlockTimestamp,
                Setter = static (obj, value) => ((Log)obj).BlockTimestamp = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "BlockTimestamp",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Log).GetProperty("BlockTimestamp", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(ulong), System.Array.Empty<System.Type>(), null),
            };
            properties[7] = JsonMetadataServices.CreatePropertyInfo(options, info7);

            var info8 = new JsonPropertyInfoValues<ulong>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Log),
                Converter = null,
                Getter = static obj => ((Log)obj).LogIndex,
                Setter = static (obj, value) => ((Log)obj).LogIndex = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "LogIndex",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Log).GetProperty("LogIndex", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(ulong), System.Array.Empty<System.Type>(), null),
            };
            properties[8] = JsonMetadataServices.CreatePropertyInfo(options, info8);

            // Removed is a bool. The default bool converter accepts only JSON true or false on
            // read, so a string such as "true" raises a JsonException, and number handling
            // settings do not apply to it.
            var info9 = new JsonPropertyInfoValues<bool>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Log),
                Converter = null,
                Getter = static obj => ((Log)obj).Removed,
                Setter = static (obj, value) => ((Log)obj).Removed = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Removed",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(Log).GetProperty("Removed", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(bool), System.Array.Empty<System.Type>(), null),
            };
            // This is the final slot. Every index from 0 to 9 is assigned above, so the returned
            // array has no null entries.
            properties[9] = JsonMetadataServices.CreatePropertyInfo(options, info9);

            // A new array with new descriptors is built on each call, so separate calls share no
            // property info instances.
            return properties;
        }

        /// <summary>
        /// Calls Options.GetTypeInfo on the first read and stores the result, so later reads return
        /// the cached instance without another lookup. The cast relies on the resolver returning
        /// the generic JsonTypeInfo for SimulateBlockResult&lt;SimulateCallResult&gt;. GetTypeInfo
        /// throws if the options can supply no metadata for that type.
        /// </summary>
        public JsonTypeInfo<SimulateBlockResult<SimulateCallResult>> SimulateBlockResultSimulateCallResult
            => _SimulateBlockResultSimulateCallResult ??= (JsonTypeInfo<SimulateBlockResult<SimulateCallResult>>)Options.GetTypeInfo(typeof(SimulateBlockResult<SimulateCallResult>));
    }
}
