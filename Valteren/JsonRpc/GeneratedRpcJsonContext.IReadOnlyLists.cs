/*
 * Supplies System.Text.Json metadata for several read-only list types used in RPC payloads:
 * Ethereum-style hash pairs, addresses, and simulated block results that carry Geth-style or
 * Parity-style transaction traces. Each public property fetches its metadata once through the
 * context's Options and caches it in a backing field. Each matching private Create_ method builds
 * that metadata for a given options instance. It prefers a runtime custom converter when one
 * applies, and otherwise builds enumerable metadata over the element type. Either way, the result
 * is stamped with this context as its originating resolver.
 */
#nullable enable

using System.Collections.Generic;
using Valteren.Blockchain.Tracing.GethStyle;
using Valteren.Blockchain.Tracing.ParityStyle;
using Valteren.Core;
using Valteren.Core.Crypto;
using Valteren.Facade.Proxy.Models.Simulate;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Valteren.JsonRpc
{
    internal partial class GeneratedRpcJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// The first read calls Options.GetTypeInfo and casts the result to the typed form. Later
        /// reads return the cached field, so every caller shares one metadata object for this
        /// options instance.
        /// </summary>
        public JsonTypeInfo<IReadOnlyList<(ValueHash256 From, ValueHash256 To)>> IReadOnlyListValueTupleValueHash256ValueHash256 => _IReadOnlyListValueTupleValueHash256ValueHash256 ??= (JsonTypeInfo<IReadOnlyList<(ValueHash256 From, ValueHash256 To)>>)Options.GetTypeInfo(typeof(IReadOnlyList<(ValueHash256 From, ValueHash256 To)>));
        /// <summary>
        /// Builds metadata for a list of (From, To) hash pairs against the supplied options rather
        /// than the context's own Options.
        /// </summary>
        private JsonTypeInfo<IReadOnlyList<(ValueHash256 From, ValueHash256 To)>> Create_IReadOnlyListValueTupleValueHash256ValueHash256(JsonSerializerOptions options)
        {
            // When the helper returns true, its converter-based metadata is used as is and the
            // collection setup below is skipped.
            if (!TryGetTypeInfoForRuntimeCustomConverter<IReadOnlyList<(ValueHash256 From, ValueHash256 To)>>(options, out JsonTypeInfo<IReadOnlyList<(ValueHash256 From, ValueHash256 To)>>? jsonTypeInfo))
            {
                JsonCollectionInfoValues<IReadOnlyList<(ValueHash256 From, ValueHash256 To)>> objectInfo = new JsonCollectionInfoValues<IReadOnlyList<(ValueHash256 From, ValueHash256 To)>>
                {
                    // No creator or serialize handler is supplied, so the library's default
                    // enumerable converter handles reading and writing the list.
                    ObjectCreator = null,
                    SerializeHandler = null,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };

                // The second type argument tells the library the element type, so each pair is
                // handled with the element's own metadata.
                jsonTypeInfo = JsonMetadataServices.CreateIEnumerableInfo<IReadOnlyList<(ValueHash256 From, ValueHash256 To)>, (ValueHash256 From, ValueHash256 To)>(options, objectInfo);
                // A null value means this type sets no number handling of its own, so the
                // options-level setting applies.
                jsonTypeInfo.NumberHandling = null;
            }
            // This runs on both branches, so converter-based and collection-based metadata are
            // both tied to this context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Uses the same lazy lookup and caching as the hash-pair list, here for a list of
        /// addresses.
        /// </summary>
        public JsonTypeInfo<IReadOnlyList<Address>> IReadOnlyListAddress => _IReadOnlyListAddress ??= (JsonTypeInfo<IReadOnlyList<Address>>)Options.GetTypeInfo(typeof(IReadOnlyList<Address>));
        private JsonTypeInfo<IReadOnlyList<Address>> Create_IReadOnlyListAddress(JsonSerializerOptions options)
        {
            // The same converter-first choice applies here: collection metadata over Address is
            // built only when the helper returns false.
            if (!TryGetTypeInfoForRuntimeCustomConverter<IReadOnlyList<Address>>(options, out JsonTypeInfo<IReadOnlyList<Address>>? jsonTypeInfo))
            {
                JsonCollectionInfoValues<IReadOnlyList<Address>> objectInfo = new JsonCollectionInfoValues<IReadOnlyList<Address>>
                {
                    ObjectCreator = null,
                    SerializeHandler = null,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };

                jsonTypeInfo = JsonMetadataServices.CreateIEnumerableInfo<IReadOnlyList<Address>, Address>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Uses the same lazy lookup for simulated blocks whose per-transaction traces are in the
        /// Geth-style shape.
        /// </summary>
        public JsonTypeInfo<IReadOnlyList<SimulateBlockResult<GethLikeTxTrace>>> IReadOnlyListSimulateBlockResultGethLikeTxTrace => _IReadOnlyListSimulateBlockResultGethLikeTxTrace ??= (JsonTypeInfo<IReadOnlyList<SimulateBlockResult<GethLikeTxTrace>>>)Options.GetTypeInfo(typeof(IReadOnlyList<SimulateBlockResult<GethLikeTxTrace>>));
        private JsonTypeInfo<IReadOnlyList<SimulateBlockResult<GethLikeTxTrace>>> Create_IReadOnlyListSimulateBlockResultGethLikeTxTrace(JsonSerializerOptions options)
        {
            // Uses the same converter-first check as the other lists before falling back to
            // enumerable metadata over the simulate-block result type.
            if (!TryGetTypeInfoForRuntimeCustomConverter<IReadOnlyList<SimulateBlockResult<GethLikeTxTrace>>>(options, out JsonTypeInfo<IReadOnlyList<SimulateBlockResult<GethLikeTxTrace>>>? jsonTypeInfo))
            {
                JsonCollectionInfoValues<IReadOnlyList<SimulateBlockResult<GethLikeTxTrace>>> objectInfo = new JsonCollectionInfoValues<IReadOnlyList<SimulateBlockResult<GethLikeTxTrace>>>
                {
                    ObjectCreator = null,
                    SerializeHandler = null,
                    PolymorphismOptions = new JsonPolymorphismOptions(),
                    TypeClassifierFactory = null
                };

                jsonTypeInfo = JsonMetadataServices.CreateIEnumerableInfo<IReadOnlyList<SimulateBlockResult<GethLikeTxTrace>>, SimulateBlockResult<GethLikeTxTrace>>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// This is the Parity-style counterpart of the Geth-trace list property, resolved and
        /// cached the same way.
        /// </summary>
        public JsonTypeInfo<IReadOnlyList<SimulateBlockResult<ParityLikeTxTrace>>> IReadOnlyListSimulateBlockResultParityLikeTxTrace => _IReadOnlyListSimulateBlockResultParityLikeTxTrace ??= (JsonTypeInfo<IReadOnlyList<SimulateBlockResult<ParityLikeTxTrace>>>)Options.GetTypeInfo(typeof(IReadOnlyList<SimulateBlockResult<ParityLikeTxTrace>>));
    }
}
