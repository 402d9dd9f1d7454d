using Valteren.Core.Specs;

namespace Valteren.Merge.Plugin.SszRest;

/// <summary>Where the engine API's SSZ REST endpoints live, and the engine API's name of a fork.</summary>
public static class SszRestPaths
{
    /// <summary>The path prefixes the endpoints are served under.</summary>
    public static readonly string[] Prefixes = ["/engine", "/testing/engine"];

    /// <summary>
    /// The engine API's (lower case) name of the fork a spec belongs to: "paris" for every fork before Shanghai,
    /// else the fork's own name ("shanghai", "cancun", "prague", "osaka", "amsterdam", …).
    /// </summary>
    public static string GetEngineApiForkName(IReleaseSpec spec) => spec.Name.ToLowerInvariant() switch
    {
        "frontier" or "homestead" or "dao" or "tangerinewhistle" or "spuriousdragon" or "byzantium" or "constantinople" or "petersburg"
            or "istanbul" or "muirglacier" or "berlin" or "london" or "arrowglacier" or "grayglacier" or "paris" or "merge" => "paris",
        var name => name,
    };
}
