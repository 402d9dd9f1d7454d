/*
 * Carries a payload validation status. ToString uses default JsonSerializer options, so property
 * names keep their declared casing.
 */
using Valteren.Core.Crypto;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Valteren.Merge.Plugin.Data;

public class PayloadStatusV1
{
    public PayloadStatusV1()
    { }

    public string Status { get; set; } = default!;

    /// <summary>
    /// Marked Never so a null hash is still written, even under a context that drops nulls.
    /// </summary>
    [JsonIgnore(Condition = JsonIgnoreCondition.Never)]
    public Hash256? LatestValidHash { get; set; }

    [JsonIgnore(Condition = JsonIgnoreCondition.Never)]
    public string? ValidationError { get; set; }

    public override string? ToString()
    {
        return JsonSerializer.Serialize(this);
    }
}
