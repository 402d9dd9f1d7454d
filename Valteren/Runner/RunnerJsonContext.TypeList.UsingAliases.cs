using System.Text.Json.Serialization;
using Valteren.Core;
using Valteren.Core.Crypto;
using Valteren.Int256;
using Valteren.Runner.Ethereum;
using Valteren.Runner.Monitoring.DataFeed;
using WarmupRequest = Valteren.Runner.Ethereum.StartupPipelineWarmer.WarmupRequest;
using WarmupCall = Valteren.Runner.Ethereum.StartupPipelineWarmer.WarmupCall;

namespace Valteren.Runner;

[JsonSourceGenerationOptions(GenerationMode = JsonSourceGenerationMode.Metadata)]
[JsonSerializable(typeof(WarmupRequest))]
[JsonSerializable(typeof(WarmupCall))]
[JsonSerializable(typeof(ForkData))]
internal partial class RunnerJsonContext : JsonSerializerContext;
