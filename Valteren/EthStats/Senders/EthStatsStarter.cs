using System;
using System.Threading.Tasks;
using Valteren.EthStats.Messages;
using Valteren.EthStats.Messages.Models;
using Valteren.Logging;
using Websocket.Client;

namespace Valteren.EthStats.Senders;

public static class EthStatsStarter
{
    /// <summary>
    /// Connects to the ethstats server at <paramref name="url"/> and sends "hello" (the node's name,
    /// client version and network id) on every connection, the first and each reconnection. The
    /// caller keeps the client and disposes it on shutdown.
    /// </summary>
    public static async Task<IWebsocketClient> StartAsync(Uri url, string nodeName, string clientVersion, ulong networkId, string secret, ILogManager logManager)
    {
        ILogger logger = logManager.GetClassLogger(typeof(EthStatsStarter));
        MessageSender sender = new(nodeName, logManager);
        // The server sends nothing unasked, so silence must not count as a lost connection.
        WebsocketClient client = new(url) { ReconnectTimeout = null };
        client.ReconnectionHappened.Subscribe(info =>
        {
            HelloMessage hello = new() { Secret = secret, Info = new Info { Name = nodeName, Node = clientVersion, Net = networkId.ToString() } };
            sender.Send(client, hello);
            if (logger.IsInfo) logger.Info($"Ethstats: connected to {url} ({info.Type}), sent hello");
        });
        client.DisconnectionHappened.Subscribe(info =>
        {
            // Exit is the client's own disposal at shutdown.
            if (info.Type != DisconnectionType.Exit && logger.IsWarn) logger.Warn($"Ethstats: disconnected from {url} ({info.Type}) {info.Exception?.Message}");
        });
        await client.Start();
        return client;
    }
}
