using Valteren.Consensus.Producers;
using Valteren.Core.Crypto;
using Valteren.Merge.Plugin.Data;
using Valteren.Merge.Plugin.Handlers;
using System.Collections;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Valteren.Int256;

namespace Valteren.JsonRpc;

// Only types listed here get generated metadata, so a new RPC parameter or result type must be
// added as its own entry, collection shapes included, or serializing it through this context fails
// at runtime. The object entry serializes by runtime type, and that type also needs an entry of
// its own. Metadata mode generates type descriptions only, so converters and options set at
// runtime still apply. Reading ignores property-name case, so "blockHash" and "BlockHash" bind to
// the same member. Writing leaves out any property whose value is null, so callers see a missing
// key rather than an explicit null. IncludeFields makes public fields serialize alongside
// properties, so adding a public field to a listed type changes its JSON.
[JsonSerializable(typeof(Hash256))]                                                   // Valteren.Merge.Plugin Data - (Eth RPC)
[JsonSerializable(typeof(Hash256[]))]                                                  // Valteren.Merge.Plugin.Handlers.TransitionConfigurationHandler
[JsonSerializable(typeof(ClientVersionV1))]                                            // Valteren.Merge.Plugin Data - (Eth RPC)
[JsonSerializable(typeof(ClientVersionV1[]))]                                          // Valteren.Merge.Plugin Data - (Eth RPC param)
[JsonSerializable(typeof(ExecutionPayload))]                                           // Valteren.Merge.Plugin Data - (Eth RPC param)
[JsonSerializable(typeof(ExecutionPayloadV3))]                                         // Valteren.Merge.Plugin Data - (Eth RPC param)
[JsonSerializable(typeof(ExecutionPayloadV4))]                                         // Valteren.Merge.Plugin Data - (Eth RPC param)
[JsonSerializable(typeof(ForkchoiceStateV1))]                                          // Valteren.Merge.Plugin Data
[JsonSerializable(typeof(ForkchoiceUpdatedV1Result))]                                  // Eth RPC result type
[JsonSerializable(typeof(ForkchoiceUpdatedV2Result))]                                  // Eth RPC result - v2
[JsonSerializable(typeof(GetPayloadV2Result))]                                         // Eth RPC result type
[JsonSerializable(typeof(GetPayloadV3Result))]                                         // Eth RPC result type
[JsonSerializable(typeof(GetPayloadV4Result))]                                         // Eth RPC result type
[JsonSerializable(typeof(GetPayloadV5Result))]                                         // Eth RPC result type
[JsonSerializable(typeof(GetPayloadV6Result))]                                         // Eth RPC result type
[JsonSerializable(typeof(NewPayloadWithWitnessV1Result))]                              // Eth RPC result type
[JsonSerializable(typeof(PayloadStatusV1))]                                            // Valteren.Merge.Plugin Data
[JsonSerializable(typeof(PayloadStatusV2))]                                            // Valteren.Merge.Plugin Data
[JsonSerializable(typeof(TransitionConfigurationV1))]                                  // Valteren.Merge.Plugin.Data - (Eth RPC)
[JsonSerializable(typeof(InclusionListBytes))]                                         // Valteren.Merge.Plugin.Handlers.NewInclusionListHandler
[JsonSerializable(typeof(byte[]))]
[JsonSerializable(typeof(byte[][]))]
[JsonSerializable(typeof(BitArray))]
[JsonSerializable(typeof(IEnumerable<byte[]>))]
[JsonSerializable(typeof(object))]                                                     // Valteren.Consensus.ExecutionRequests.ExecutionRequestsExplorer
[JsonSerializable(typeof(PayloadAttributes))]                                          // Valteren.Consensus.Producers.IPayloadPreparationService
[JsonSerializable(typeof(IEnumerable<string>))]                                        // Deserialize init for CollectionConverter<string>
[JsonSerializable(typeof(IReadOnlyList<Hash256>))]                                     // Deserialize init for CollectionConverter<Hash256>
[JsonSerializable(typeof(IReadOnlyList<BlobAndProofV1>))]                              // BlobsV1
[JsonSerializable(typeof(IReadOnlyList<BlobAndProofV2>))]                              // BlobsV2
[JsonSerializable(typeof(IReadOnlyList<BlobCellsAndProofs>))]                          // BlobsV3
[JsonSerializable(typeof(IReadOnlyList<ExecutionPayloadBodyV1Result>))]                // Eth RPC result type
[JsonSerializable(typeof(IReadOnlyList<ExecutionPayloadBodyV2Result>))]                // Eth RPC result type - v2
[JsonSerializable(typeof(IReadOnlyList<string>))]
[JsonSerializable(typeof(ulong))]                                                      // Valteren.Consensus.Producers.IPayloadPreparationService, Valteren.JsonRpc.Modules.Subscribe.NewHeadSubscription
[JsonSourceGenerationOptions(
    GenerationMode = JsonSourceGenerationMode.Metadata,
    PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase,
    PropertyNameCaseInsensitive = true,
    DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
    IncludeFields = true
)]
internal partial class GeneratedRpcJsonContext : JsonSerializerContext;
