using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Valteren.Merge.Plugin.SszRest.Handlers;

[JsonSerializable(typeof(string))]
[JsonSerializable(typeof(IEnumerable<string>))]
internal partial class SszRestJsonContext : JsonSerializerContext
{
}
