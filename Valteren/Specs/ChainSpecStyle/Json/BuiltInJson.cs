/*
 * A built-in contract's name and its pricing, kept as raw JSON by key.
 */
using System.Collections.Generic;
using System.Text.Json;

namespace Valteren.Specs.ChainSpecStyle.Json;

public class BuiltInJson
{
    public string Name { get; set; }
    public Dictionary<string, JsonElement> Pricing { get; set; }
}
