using System.Text.Json.Serialization;
using Valteren.Runner.Monitoring.DataFeed;
using Valteren.Runner.Ethereum.StartupPipelineWarmer;

namespace Valteren.Runner;

[JsonSerializable(typeof(ForkData))]
[JsonSerializable(typeof(WarmupRequest))]
[JsonSerializable(typeof(WarmupCall))]
[JsonSourceGenerationOptions(GenerationMode = JsonSourceGenerationMode.Metadata)]
internal partial class RunnerJsonContext : JsonSerializerContext;
