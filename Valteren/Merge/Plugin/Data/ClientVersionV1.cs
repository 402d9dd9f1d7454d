using System.Text.Json.Serialization;

namespace Valteren.Merge.Plugin.Data;

/// <summary>
/// The engine API's client identification: a two-letter client code, the client's name and
/// version, and the first four bytes of its commit (hex).
/// </summary>
public struct ClientVersionV1
{
    [JsonConstructor]
    public ClientVersionV1(string code, string name, string version, string commit)
    {
        Code = code;
        Name = name;
        Version = version;
        Commit = commit;
    }

    public string Code { get; init; }
    public string Name { get; init; }
    public string Version { get; init; }
    public string Commit { get; init; }
}
