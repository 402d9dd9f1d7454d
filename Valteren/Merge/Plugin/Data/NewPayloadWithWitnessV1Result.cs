/*
 * Holds a new-payload status together with an optional execution witness, which is written under
 * the key "witness" through an RLP converter.
 */
using System.Text.Json.Serialization;
using Valteren.Consensus.Stateless;
using Valteren.Core.Crypto;

namespace Valteren.Merge.Plugin.Data;

public sealed class NewPayloadWithWitnessV1Result
{
    public string Status { get; set; } = default!;
    /// <summary>
    /// Never overrides the context's WhenWritingNull default, so both values appear as null instead
    /// of being dropped.
    /// </summary>
    [JsonIgnore(Condition = JsonIgnoreCondition.Never)] public Hash256? LatestValidHash { get; set; }
    [JsonIgnore(Condition = JsonIgnoreCondition.Never)] public string? ValidationError { get; set; }
    /// <summary>
    /// The witness key is left out entirely when no witness is set.
    /// </summary>
    [JsonPropertyName("witness")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    [JsonConverter(typeof(RlpExecutionWitnessJsonConverter))]
    public Witness? ExecutionWitness { get; set; }
}
