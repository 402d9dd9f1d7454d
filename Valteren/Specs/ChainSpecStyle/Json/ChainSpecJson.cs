/*
 * Top-level shape of a chain-spec JSON file: name, data directory, engine, params, genesis, boot
 * nodes, accounts by key and code by hash. Params and genesis have no typed members.
 */
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Valteren.Specs.ChainSpecStyle.Json;

public class ChainSpecJson
{
    public string Name { get; set; }
    public string DataDir { get; set; }
    public EngineJson Engine { get; set; }
    public ChainSpecParamsJson? Params { get; set; }
    public ChainSpecGenesisJson? Genesis { get; set; }
    public string[]? Nodes { get; set; }
    public Dictionary<string, AllocationJson>? Accounts { get; set; }
    public Dictionary<string, byte[]>? CodeHashes { get; set; }

    /// <summary>
    /// The engine section has no fixed schema; all of its members land in CustomEngineData as raw
    /// JSON.
    /// </summary>
    public class EngineJson
    {
        /// <summary>Every member of the engine section, by name.</summary>
        [JsonExtensionData]
        public Dictionary<string, JsonElement> CustomEngineData { get; set; }
    }
}
