/*
 * Supplies System.Text.Json metadata for three shapes in the runner's monitoring data feed: the
 * receipt object's seven properties, arrays of receipts, and the transaction object. Each public
 * property resolves its typed metadata through Options.GetTypeInfo on first access and caches it.
 * Each Create_ method builds that metadata, first deferring to a custom converter registered in
 * the options and otherwise assembling it through JsonMetadataServices. ReceiptForWebPropInit
 * builds the receipt's property list, and every JsonTypeInfo built here gets this context set as
 * its originating resolver.
 */
using System;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Valteren.Runner
{
    internal partial class RunnerJsonContext : JsonSerializerContext
    {
        /// <summary>
        /// Builds one JsonPropertyInfo per serialized member of ReceiptForWeb into a fixed array of
        /// seven slots, in this order: GasUsed, EffectiveGasPrice, ContractAddress, Logs, Status,
        /// BlobGasPrice, BlobGasUsed. Each descriptor is created against the passed options, so
        /// converters and naming policy come from that options instance. Adding or removing a
        /// member means changing both the array length and the index assignments. A length left too
        /// small throws IndexOutOfRangeException, and one too large leaves a null entry in the
        /// returned array.
        /// </summary>
        private static JsonPropertyInfo[] ReceiptForWebPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[7];

            // Getter and Setter cast the boxed object to ReceiptForWeb and touch the property
            // directly, with no reflection on each read or write. Converter null means the ulong
            // converter is taken from the options. JsonPropertyName null means the JSON key is
            // PropertyName passed through any naming policy in the options: GasUsed stays GasUsed
            // with no policy and becomes gasUsed under camel case.
            JsonPropertyInfoValues<ulong> info0 = new JsonPropertyInfoValues<ulong>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Runner.Monitoring.DataFeed.ReceiptForWeb),
                Converter = null,
                Getter = static obj => ((global::Valteren.Runner.Monitoring.DataFeed.ReceiptForWeb)obj).GasUsed,
                Setter = static (obj, value) => ((global::Valteren.Runner.Monitoring.DataFeed.ReceiptForWeb)obj).GasUsed = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "GasUsed",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Runner.Monitoring.DataFeed.ReceiptForWeb).GetProperty("GasUsed", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(ulong), Type.EmptyTypes, null),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo<ulong>(options, info0);

            // With Converter null, how a UInt256 is written and read depends on what the options
            // resolve for that type; BlobGasPrice below relies on the same resolution.
            JsonPropertyInfoValues<global::Valteren.Int256.UInt256> info1 = new JsonPropertyInfoValues<global::Valteren.Int256.UInt256>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Runner.Monitoring.DataFeed.ReceiptForWeb),
                Converter = null,
                Getter = static obj => ((global::Valteren.Runner.Monitoring.DataFeed.ReceiptForWeb)obj).EffectiveGasPrice,
                Setter = static (obj, value) => ((global::Valteren.Runner.Monitoring.DataFeed.ReceiptForWeb)obj).EffectiveGasPrice = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "EffectiveGasPrice",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Runner.Monitoring.DataFeed.ReceiptForWeb).GetProperty("EffectiveGasPrice", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::Valteren.Int256.UInt256), Type.EmptyTypes, null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo<global::Valteren.Int256.UInt256>(options, info1);

            // AttributeProviderFactory finds the property by name, exact type and no index
            // parameters, searching public and non-public instance members. If the property's type
            // changes without updating the typeof here, GetProperty returns null and none of the
            // property's attributes are seen.
            JsonPropertyInfoValues<global::Valteren.Core.Address> info2 = new JsonPropertyInfoValues<global::Valteren.Core.Address>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Runner.Monitoring.DataFeed.ReceiptForWeb),
                Converter = null,
                Getter = static obj => ((global::Valteren.Runner.Monitoring.DataFeed.ReceiptForWeb)obj).ContractAddress,
                Setter = static (obj, value) => ((global::Valteren.Runner.Monitoring.DataFeed.ReceiptForWeb)obj).ContractAddress = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ContractAddress",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Runner.Monitoring.DataFeed.ReceiptForWeb).GetProperty("ContractAddress", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::Valteren.Core.Address), Type.EmptyTypes, null),
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Address>(options, info2);

            // The setter assigns through value!, so the nullable metadata type can feed the Logs
            // property without a compiler warning.
            JsonPropertyInfoValues<global::Valteren.Runner.Monitoring.DataFeed.LogEntryForWeb[]?> info3 = new JsonPropertyInfoValues<global::Valteren.Runner.Monitoring.DataFeed.LogEntryForWeb[]?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Runner.Monitoring.DataFeed.ReceiptForWeb),
                Converter = null,
                Getter = static obj => ((global::Valteren.Runner.Monitoring.DataFeed.ReceiptForWeb)obj).Logs,
                Setter = static (obj, value) => ((global::Valteren.Runner.Monitoring.DataFeed.ReceiptForWeb)obj).Logs = value!,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Logs",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Runner.Monitoring.DataFeed.ReceiptForWeb).GetProperty("Logs", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::Valteren.Runner.Monitoring.DataFeed.LogEntryForWeb[]), Type.EmptyTypes, null),
            };
            JsonPropertyInfo info3Prop = JsonMetadataServices.CreatePropertyInfo<global::Valteren.Runner.Monitoring.DataFeed.LogEntryForWeb[]?>(options, info3);
            // Both flags mark Logs as non-nullable. When the options enable
            // RespectNullableAnnotations, writing a receipt whose Logs is null, or reading a JSON
            // null into it, throws a JsonException instead of passing null through.
            info3Prop.IsGetNullable = false;
            info3Prop.IsSetNullable = false;
            properties[3] = info3Prop;

            // Status is long? and gets no non-null marking, unlike Logs, so a JSON null is read
            // and written as null.
            JsonPropertyInfoValues<long?> info4 = new JsonPropertyInfoValues<long?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Runner.Monitoring.DataFeed.ReceiptForWeb),
                Converter = null,
                Getter = static obj => ((global::Valteren.Runner.Monitoring.DataFeed.ReceiptForWeb)obj).Status,
                Setter = static (obj, value) => ((global::Valteren.Runner.Monitoring.DataFeed.ReceiptForWeb)obj).Status = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Status",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Runner.Monitoring.DataFeed.ReceiptForWeb).GetProperty("Status", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(long?), Type.EmptyTypes, null),
            };
            properties[4] = JsonMetadataServices.CreatePropertyInfo<long?>(options, info4);

            JsonPropertyInfoValues<global::Valteren.Int256.UInt256> info5 = new JsonPropertyInfoValues<global::Valteren.Int256.UInt256>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Runner.Monitoring.DataFeed.ReceiptForWeb),
                Converter = null,
                Getter = static obj => ((global::Valteren.Runner.Monitoring.DataFeed.ReceiptForWeb)obj).BlobGasPrice,
                Setter = static (obj, value) => ((global::Valteren.Runner.Monitoring.DataFeed.ReceiptForWeb)obj).BlobGasPrice = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "BlobGasPrice",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Runner.Monitoring.DataFeed.ReceiptForWeb).GetProperty("BlobGasPrice", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::Valteren.Int256.UInt256), Type.EmptyTypes, null),
            };
            properties[5] = JsonMetadataServices.CreatePropertyInfo<global::Valteren.Int256.UInt256>(options, info5);

            // BlobGasUsed is a non-nullable ulong, so a JSON null for it fails to deserialize. A
            // negative or fractional number also fails, because the ulong converter rejects it.
            JsonPropertyInfoValues<ulong> info6 = new JsonPropertyInfoValues<ulong>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Runner.Monitoring.DataFeed.ReceiptForWeb),
                Converter = null,
                Getter = static obj => ((global::Valteren.Runner.Monitoring.DataFeed.ReceiptForWeb)obj).BlobGasUsed,
                Setter = static (obj, value) => ((global::Valteren.Runner.Monitoring.DataFeed.ReceiptForWeb)obj).BlobGasUsed = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "BlobGasUsed",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Runner.Monitoring.DataFeed.ReceiptForWeb).GetProperty("BlobGasUsed", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(ulong), Type.EmptyTypes, null),
            };
            properties[6] = JsonMetadataServices.CreatePropertyInfo<ulong>(options, info6);

            return properties;
        }

        /// <summary>
        /// Resolves receipt-array metadata through Options on first access and stores it, so later
        /// accesses skip the lookup. The cast relies on GetTypeInfo returning metadata for exactly
        /// ReceiptForWeb[]. The trailing ! only silences the compiler and does not guard against a
        /// null result.
        /// </summary>
        public JsonTypeInfo<Runner.Monitoring.DataFeed.ReceiptForWeb[]?> ReceiptForWebArray
        {
            get => _ReceiptForWebArray ??= (JsonTypeInfo<Runner.Monitoring.DataFeed.ReceiptForWeb[]?>)Options.GetTypeInfo(typeof(Runner.Monitoring.DataFeed.ReceiptForWeb[]))!;
        }

        JsonTypeInfo<Runner.Monitoring.DataFeed.ReceiptForWeb[]?> Create_ReceiptForWebArray(JsonSerializerOptions options)
        {
            JsonTypeInfo<Runner.Monitoring.DataFeed.ReceiptForWeb[]?> ReceiptForWebArray;
            // If the options hold a custom converter for ReceiptForWeb[], metadata built around
            // that converter comes back through the out variable and the array metadata below is
            // not built.
            if (!TryGetTypeInfoForRuntimeCustomConverter<Runner.Monitoring.DataFeed.ReceiptForWeb[]?>(options, out ReceiptForWebArray!))
            {
                // ObjectCreator and SerializeHandler are null, so no creation delegate or
                // fast-path write handler is supplied for the array. The empty
                // JsonPolymorphismOptions declares no derived types.
                JsonCollectionInfoValues<Runner.Monitoring.DataFeed.ReceiptForWeb[]?> ReceiptForWebArrayInfo = new JsonCollectionInfoValues<Runner.Monitoring.DataFeed.ReceiptForWeb[]?>
                {
                    ObjectCreator = null,
                    SerializeHandler = null,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };

                ReceiptForWebArray = JsonMetadataServices.CreateArrayInfo<Runner.Monitoring.DataFeed.ReceiptForWeb>(options, ReceiptForWebArrayInfo);
                // NumberHandling null leaves number handling to whatever the options specify.
                ReceiptForWebArray.NumberHandling = null;
            }

            // Set on both paths, including the custom-converter one, so every metadata this method
            // returns names this context as its originating resolver.
            ReceiptForWebArray.OriginatingResolver = this;
            return ReceiptForWebArray;
        }

        /// <summary>
        /// Follows the same lazy pattern as ReceiptForWebArray, caching the typed metadata for
        /// TransactionForWeb after the first GetTypeInfo call.
        /// </summary>
        public JsonTypeInfo<Runner.Monitoring.DataFeed.TransactionForWeb> TransactionForWeb
        {
            get => _TransactionForWeb ??= (JsonTypeInfo<Runner.Monitoring.DataFeed.TransactionForWeb>)Options.GetTypeInfo(typeof(Runner.Monitoring.DataFeed.TransactionForWeb))!;
        }

        JsonTypeInfo<Runner.Monitoring.DataFeed.TransactionForWeb> Create_TransactionForWeb(JsonSerializerOptions options)
        {
            JsonTypeInfo<Runner.Monitoring.DataFeed.TransactionForWeb> TransactionForWeb;
            if (!TryGetTypeInfoForRuntimeCustomConverter<Runner.Monitoring.DataFeed.TransactionForWeb>(options, out TransactionForWeb!))
            {
                // Deserialization creates instances with the parameterless constructor and then
                // assigns properties, since no parameterized creator or constructor parameter
                // metadata is given. The property initializer ignores its argument and calls
                // TransactionForWebPropInit with the options captured from this method, so the
                // property descriptors are not built until that initializer is invoked.
                JsonObjectInfoValues<Runner.Monitoring.DataFeed.TransactionForWeb> TransactionForWebInfo = new JsonObjectInfoValues<Runner.Monitoring.DataFeed.TransactionForWeb>
                {
                    ObjectCreator = () => new Runner.Monitoring.DataFeed.TransactionForWeb(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => TransactionForWebPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Valteren.Runner.Monitoring.DataFeed.TransactionForWeb).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null),
                    SerializeHandler = null,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };

                // CreateObjectInfo combines the creator, property initializer and constructor
                // lookup above with the options into the object's metadata.
                TransactionForWeb = JsonMetadataServices.CreateObjectInfo<Runner.Monitoring.DataFeed.TransactionForWeb>(options, TransactionForWebInfo);
                TransactionForWeb.NumberHandling = null;
            }

            // As with the array metadata, the resolver is set whether the metadata came from a
            // custom converter or from CreateObjectInfo.
            TransactionForWeb.OriginatingResolver = this;
            return TransactionForWeb;
        }
    }
}
