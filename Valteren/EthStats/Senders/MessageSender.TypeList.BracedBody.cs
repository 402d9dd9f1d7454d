using Valteren.EthStats.Api;
using Valteren.EthStats.Configs;
using Valteren.EthStats.Messages;
using Valteren.EthStats.Serialization;
using Valteren.Logging;
using System.Net.WebSockets;
using System.Text.Json;
using System.Text.Json.Serialization;
using Microsoft.IO;
using Websocket.Client;
using System.Reactive.Linq;

namespace Valteren.EthStats.Senders;

public partial class MessageSender : IMessageSender
{
    [JsonSourceGenerationOptions(JsonSerializerDefaults.Web)]
    [JsonSerializable(typeof(NodePingMessage))]
    [JsonSerializable(typeof(NodePongMessage))]
    [JsonSerializable(typeof(EmitMessage))]
    [JsonSerializable(typeof(HelloMessage))]
    [JsonSerializable(typeof(StatsMessage))]
    [JsonSerializable(typeof(BlockMessage))]
    [JsonSerializable(typeof(PendingMessage))]
    [JsonSerializable(typeof(LatencyMessage))]
    [JsonSerializable(typeof(HistoryMessage))]
    [JsonSerializable(typeof(PingMessage))]
    [JsonSerializable(typeof(string))]
    private partial class MessageJsonContext : JsonSerializerContext
    {
    }
}
