using Valteren.Blockchain.Find;
using Valteren.Core;
using Valteren.Core.Crypto;
using Valteren.Flashbots.Data;
using Valteren.Flashbots.Modules.Rbuilder;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Valteren.JsonRpc
{
    [JsonSourceGenerationOptions(
        GenerationMode = JsonSourceGenerationMode.Metadata,
        PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase,
        PropertyNameCaseInsensitive = true,
        DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
        IncludeFields = true
    )]
    [JsonSerializable(typeof(Hash256))]
    [JsonSerializable(typeof(BuilderBlockValidationRequest))]
    [JsonSerializable(typeof(BlockParameter))]
    [JsonSerializable(typeof(FlashbotsResult))]
    [JsonSerializable(typeof(Address))]
    [JsonSerializable(typeof(AccountState))]
    [JsonSerializable(typeof(IDictionary<Address, AccountChange>))]
    [JsonSerializable(typeof(byte[]))]
    internal partial class GeneratedRpcJsonContext : JsonSerializerContext
    {
    }
}
