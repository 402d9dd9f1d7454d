/*
 * Wraps an ethstats message in an object whose "emit" array holds the message type and then the
 * message, and sends that as a websocket text frame. Send sets the instance id on the message,
 * picks the type name, serializes into a pooled stream through a source-generated context, and
 * copies the bytes out before sending.
 */
using System.Buffers;
using System.Collections.Generic;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using Microsoft.IO;
using Valteren.EthStats.Interfaces;
using Valteren.EthStats.Messages;
using Valteren.Logging;
using Valteren.Serialization.Json;
using Websocket.Client;

namespace Valteren.EthStats.Senders;

public partial class MessageSender : IMessageSender
{
    private readonly string _instanceId;
    private readonly ILogger _logger;

    public MessageSender(string instanceId, ILogManager logManager)
    {
        _instanceId = instanceId;
        _logger = logManager.GetClassLogger<MessageSender>();
    }

    /// <summary>
    /// Shared by every sender instance; each stream goes back to the pool when disposed at the end
    /// of Send.
    /// </summary>
    private static readonly RecyclableMemoryStreamManager StreamManager = new();

    public bool Send<T>(IWebsocketClient client, T message, string type = null) where T : IMessage
    {
        (EmitMessage emitMessage, string messageType) = CreateMessage(message, type);
        using RecyclableMemoryStream stream = StreamManager.GetStream(nameof(MessageSender));
        // Web defaults give camelCase names, so the output looks like {"emit":["hello",{...}]}.
        JsonSerializer.Serialize(stream, emitMessage, MessageJsonContext.Default.EmitMessage);
        // The client queues the frame and sends it later, so it gets a copy, not the pooled buffer.
        byte[] payload = stream.GetReadOnlySequence().ToArray();
        // The payload is only decoded to a string when trace logging is on.
        if (_logger.IsTrace) _logger.Trace($"Sending ethstats message '{messageType}': {Encoding.UTF8.GetString(payload)}");
        return client.SendAsText(payload);
    }

    private (EmitMessage, string) CreateMessage<T>(T message, string type = null) where T : IMessage
    {
        // This changes the caller's message object, not a copy.
        message.Id = _instanceId;
        // An empty or whitespace type falls back to the class name: HelloMessage becomes
        // "hellomessage" and then "hello".
        var messageType = string.IsNullOrWhiteSpace(type)
            ? typeof(T).Name.ToLowerInvariant().Replace("message", string.Empty)
            : type;
        return (new EmitMessage(messageType, message), messageType);
    }


    private class EmitMessage
    {
        /// <summary>
        /// The order matters, because the type name must come before the payload in the array.
        /// </summary>
        public EmitMessage(string type, object message)
        {
            Emit.Add(type);
            Emit.Add(message);
        }

        public List<object> Emit { get; } = [];
    }

    [JsonSerializable(typeof(EmitMessage))]
    [JsonSerializable(typeof(string))]
    [JsonSerializable(typeof(HelloMessage))]
    [JsonSerializable(typeof(StatsMessage))]
    [JsonSerializable(typeof(BlockMessage))]
    [JsonSerializable(typeof(PendingMessage))]
    [JsonSerializable(typeof(NodePingMessage))]
    [JsonSerializable(typeof(NodePongMessage))]
    [JsonSerializable(typeof(PingMessage))]
    [JsonSerializable(typeof(LatencyMessage))]
    [JsonSerializable(typeof(HistoryMessage))]
    [JsonSourceGenerationOptions(JsonSerializerDefaults.Web)]
    private partial class MessageJsonContext : JsonSerializerContext;
}
