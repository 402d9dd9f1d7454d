/*
 * Supplies System.Text.Json contract metadata for arrays of LogEntry and for ForkActivation as
 * part of GeneratedRpcJsonContext. Each public property fetches its JsonTypeInfo through
 * Options.GetTypeInfo on first read and caches it in a backing field. The private Create_ methods
 * build that metadata. They first defer to any custom converter registered at run time in the
 * options, and otherwise assemble it through JsonMetadataServices. The LogEntry helpers describe
 * three read-only properties and three constructor parameters, and each Create_ result is stamped
 * with this context as its originating resolver.
 */
namespace Valteren.JsonRpc
{
    /// <summary>
    /// Provides a customizable <see cref="global::System.Text.Json.Serialization.JsonSerializerContext"/> and its associated <see cref="global::System.Text.Json.Serialization.Metadata.JsonTypeInfo"/> for serialization setup.
    /// </summary>
    internal partial class GeneratedRpcJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.LogEntry[]> LogEntryArray
        {
            // The first read resolves the contract through Options and stores it in
            // _LogEntryArray, and later reads return the stored instance. GetTypeInfo returns the
            // non-generic JsonTypeInfo, so the cast to the typed form is needed. If two threads
            // read at once, each may resolve and assign, and the field keeps whichever assignment
            // runs last.
            [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026:Members annotated with \'RequiresUnreferencedCodeAttribute\' require dynamic access otherwise can break functionality when trimming application code", Justification = "Getter is rooted.")]
            [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("AOT", "IL3050:Calling members annotated with \'RequiresDynamicCodeAttribute\' may break functionality when AOT compiling.", Justification = "Getter is rooted.")]
            get => _LogEntryArray ?? (_LogEntryArray = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.LogEntry[]>)Options.GetTypeInfo(typeof(global::Valteren.Core.LogEntry[])));
        }

        /// <summary>
        /// Returns a LogEntry[] contract for the given options, preferring a converter registered
        /// at run time over the array description built below.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.LogEntry[]> Create_LogEntryArray(global::System.Text.Json.JsonSerializerOptions options)
        {
            // TryGetTypeInfoForRuntimeCustomConverter succeeds when the options carry a converter
            // for LogEntry[]. In that case its type info is used as is, and the array metadata
            // below is never built.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Core.LogEntry[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.LogEntry[]> jsonTypeInfo))
            {
                // This local function has the same name and signature as the enclosing method.
                // Name lookup finds local functions before members, so the call further down
                // reaches this static version and does not recurse into the instance method.
                [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026:Members annotated with \'RequiresUnreferencedCodeAttribute\' require dynamic access otherwise can break functionality when trimming application code", Justification = "Method is only referenced by the source generator.")]
                [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("AOT", "IL3050:Calling members annotated with \'RequiresDynamicCodeAttribute\' may break functionality when AOT compiling.", Justification = "Method is only referenced by the source generator.")]
                static global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.LogEntry[]> Create_LogEntryArray(global::System.Text.Json.JsonSerializerOptions options)
                {
                    // CreateArrayInfo pairs the element type LogEntry with the array type, so each
                    // element is read and written through LogEntry's own contract from the same
                    // options.
                    var jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<global::Valteren.Core.LogEntry>(
                        options,
                        new global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Valteren.Core.LogEntry[]>
                        {
                            // With no creator and no serialize handler, reading and writing go
                            // through the array converter one element at a time. The empty
                            // JsonPolymorphismOptions declares no derived types.
                            ObjectCreator = null,
                            SerializeHandler = null,
                            PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                            TypeClassifierFactory = null,
                        });
                    // A null NumberHandling leaves the choice to the options' own NumberHandling
                    // setting instead of overriding it for this type.
                    jsonTypeInfo.NumberHandling = null;
                    return jsonTypeInfo;
                }

                // This line is reached only when no runtime converter was found, so jsonTypeInfo
                // is assigned on both paths before it is used.
                jsonTypeInfo = Create_LogEntryArray(options);
            }
            // Records this context as the resolver that produced the contract, whichever of the
            // two paths built it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Describes LogEntry's members in a fixed order: Address at index 0, Topics at 1 and Data
        /// at 2, which is the order they are written out. Each entry has a getter and a null
        /// Setter, so these properties are read for output but never assigned through property
        /// setters when reading JSON.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026:Members annotated with \'RequiresUnreferencedCodeAttribute\' require dynamic access otherwise can break functionality when trimming application code", Justification = "Implementation of JsonTypeInfo<T>.PropInitFunc is rooted.")]
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] LogEntryPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];
            // PropertyName serves as the JSON name because JsonPropertyName is null, subject to
            // any naming policy in the options. AttributeProviderFactory looks the property up by
            // reflection only when its attributes are asked for.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Address>(options, new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Address>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.LogEntry),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.LogEntry)obj).Address,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Address",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.LogEntry).GetProperty("Address", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Valteren.Core.Address), types: global::System.Type.EmptyTypes, modifiers: null)
            });
            // Marks Address as non-nullable when read from an object. The serializer can enforce
            // this when the options ask it to respect nullable annotations.
            properties[0].IsGetNullable = false;
            // Topics is an array of Hash256 values, so its JSON form depends on the contract
            // resolved for Hash256[] from the same options.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Valteren.Core.Crypto.Hash256[]>(options, new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Valteren.Core.Crypto.Hash256[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.LogEntry),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.LogEntry)obj).Topics,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Topics",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.LogEntry).GetProperty("Topics", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Valteren.Core.Crypto.Hash256[]), types: global::System.Type.EmptyTypes, modifiers: null)
            });
            // Topics gets the same non-nullable marking. A null array here counts as a violation
            // only when nullable annotations are enforced.
            properties[1].IsGetNullable = false;
            // Data is a byte array, which System.Text.Json writes as a Base64 string by default
            // rather than as a JSON array of numbers.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<byte[]>(options, new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<byte[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Valteren.Core.LogEntry),
                Converter = null,
                Getter = static obj => ((global::Valteren.Core.LogEntry)obj).Data,
                Setter = null,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Data",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Valteren.Core.LogEntry).GetProperty("Data", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(byte[]), types: global::System.Type.EmptyTypes, modifiers: null)
            });
            // The array length of three matches the three assignments above. Adding a member means
            // growing the array and its indexes together.
            properties[2].IsGetNullable = false;
            return properties;
        }

        /// <summary>
        /// Lists LogEntry's constructor parameters by position: address at 0, data at 1 and topics
        /// at 2. These positions follow the parameter list, not the property order above, where
        /// Topics comes before Data. System.Text.Json pairs parameters with properties by name,
        /// ignoring case, so address matches Address regardless of index.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026:Members annotated with \'RequiresUnreferencedCodeAttribute\' require dynamic access otherwise can break functionality when trimming application code", Justification = "Implementation of JsonTypeInfo<T>.ConstructorParamInitFunc is rooted.")]
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] LogEntryCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                // HasDefaultValue false with a null DefaultValue records no fallback value.
                // IsNullable false declares that the parameter does not accept null.
                Name = "address",
                ParameterType = typeof(global::Valteren.Core.Address),
                Position = 0,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
            new()
            {
                Name = "data",
                ParameterType = typeof(byte[]),
                Position = 1,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
            new()
            {
                Name = "topics",
                ParameterType = typeof(global::Valteren.Core.Crypto.Hash256[]),
                Position = 2,
                HasDefaultValue = false,
                DefaultValue = null,
                IsNullable = false,
            },
        };

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Specs.ForkActivation> ForkActivation
        {
            // Uses the same caching as LogEntryArray, backed by _ForkActivation and resolved
            // through Options on first read.
            [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026:Members annotated with \'RequiresUnreferencedCodeAttribute\' require dynamic access otherwise can break functionality when trimming application code", Justification = "Getter is rooted.")]
            [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("AOT", "IL3050:Calling members annotated with \'RequiresDynamicCodeAttribute\' may break functionality when AOT compiling.", Justification = "Getter is rooted.")]
            get => _ForkActivation ?? (_ForkActivation = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Specs.ForkActivation>)Options.GetTypeInfo(typeof(global::Valteren.Core.Specs.ForkActivation)));
        }

        /// <summary>
        /// Builds the ForkActivation contract for the given options, again preferring a converter
        /// registered at run time.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Specs.ForkActivation> Create_ForkActivation(global::System.Text.Json.JsonSerializerOptions options)
        {
            // If the options carry a converter for ForkActivation, its type info wins and the
            // object description below is not built.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Valteren.Core.Specs.ForkActivation>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Specs.ForkActivation> jsonTypeInfo))
            {
                [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("Trimming", "IL2026:Members annotated with \'RequiresUnreferencedCodeAttribute\' require dynamic access otherwise can break functionality when trimming application code", Justification = "Method is only referenced by the source generator.")]
                [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("AOT", "IL3050:Calling members annotated with \'RequiresDynamicCodeAttribute\' may break functionality when AOT compiling.", Justification = "Method is only referenced by the source generator.")]
                static global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Valteren.Core.Specs.ForkActivation> Create_ForkActivation(global::System.Text.Json.JsonSerializerOptions options)
                {
                    // CreateObjectInfo describes ForkActivation as a JSON object made of named
                    // properties, not as a collection.
                    var jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Valteren.Core.Specs.ForkActivation>(
                        options,
                        new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Valteren.Core.Specs.ForkActivation>
                        {
                            // The creator returns default(ForkActivation), and the object is then
                            // filled through its properties. With no parameterized creator and no
                            // constructor parameter metadata, no constructor arguments are bound.
                            // ForkActivationPropInit supplies the property metadata on demand,
                            // using the options captured from this call, and the lambda's own
                            // argument is discarded.
                            ObjectCreator = static () => default(global::Valteren.Core.Specs.ForkActivation),
                            ObjectWithParameterizedConstructorCreator = null,
                            PropertyMetadataInitializer = _ => ForkActivationPropInit(options),
                            ConstructorParameterMetadataInitializer = null,
                            ConstructorAttributeProviderFactory = static () => typeof(global::Valteren.Core.Specs.ForkActivation).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Type.EmptyTypes, modifiers: null),
                            SerializeHandler = null,
                            PolymorphismOptions = new global::System.Text.Json.Serialization.Metadata.JsonPolymorphismOptions(),
                            TypeClassifierFactory = null,
                        });
                    // As with the array, a null NumberHandling defers to the number handling set
                    // in the options.
                    jsonTypeInfo.NumberHandling = null;
                    return jsonTypeInfo;
                }

                // Assigns the contract built here only when no runtime converter applied, so
                // jsonTypeInfo is set on both paths.
                jsonTypeInfo = Create_ForkActivation(options);
            }
            // Tags the contract with this context as its originating resolver before returning it,
            // on both paths.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
