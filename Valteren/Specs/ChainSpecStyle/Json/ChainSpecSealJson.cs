using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Valteren.Specs.ChainSpecStyle.Json;

public class ChainSpecSealJson
{
    public ChainSpecEthereumSealJson? Ethereum { get; set; }

    /// <summary>Seal members other than <see cref="Ethereum"/>, by name.</summary>
    [JsonExtensionData]
    public Dictionary<string, JsonElement>? CustomSeal { get; set; }
}
