using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using Valteren.EthStats.Messages;
using Valteren.EthStats.Messages.Models;
using Valteren.Logging;
using Valteren.Core.Crypto;

namespace Valteren.EthStats.Senders;

public partial class MessageSender : IMessageSender
{
    /// <summary>
    /// JsonSerializerContext for ethstats message types and primitives used by <see cref="EmitMessage"/>.
    /// </summary>
    [JsonSourceGenerationOptions(JsonSerializerDefaults.Web)]
    [JsonSerializable(typeof(EmitMessage))]
    [JsonSerializable(typeof(PingMessage))]
    [JsonSerializable(typeof(PendingMessage))]
    [JsonSerializable(typeof(StatsMessage))]
    [JsonSerializable(typeof(BlockMessage))]
    [JsonSerializable(typeof(LatencyMessage))]
    [JsonSerializable(typeof(NodePingMessage))]
    [JsonSerializable(typeof(NodePongMessage))]
    [JsonSerializable(typeof(HistoryMessage))]
    [JsonSerializable(typeof(HelloMessage))]
    [JsonSerializable(typeof(string))]
    private partial class MessageJsonContext : JsonSerializerContext;
}
