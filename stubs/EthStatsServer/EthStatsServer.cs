// Stands in for an ethstats server (the network stats dashboard's websocket endpoint): accepts websockets on 127.0.0.1 and prints every message it receives.
using System;
using System.IO;
using System.Net;
using System.Net.WebSockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Valteren.Stubs;

public static class EthStatsServer
{
    /// <summary>Serves ws://127.0.0.1:<paramref name="port"/>/ until cancelled, one line per received message.</summary>
    public static async Task RunAsync(int port, TextWriter output, CancellationToken cancellationToken)
    {
        output = TextWriter.Synchronized(output);
        using HttpListener listener = new();
        listener.Prefixes.Add($"http://127.0.0.1:{port}/");
        listener.Start();
        using CancellationTokenRegistration stop = cancellationToken.Register(listener.Stop);
        output.WriteLine($"ethstats stand-in listening on ws://127.0.0.1:{port}/");
        while (!cancellationToken.IsCancellationRequested)
        {
            HttpListenerContext context;
            try
            {
                context = await listener.GetContextAsync();
            }
            catch (Exception) when (cancellationToken.IsCancellationRequested)
            {
                break;
            }

            // Any request that is not a websocket gets 400 here, whereas an ethstats server serves
            // its dashboard page over plain HTTP.
            if (!context.Request.IsWebSocketRequest)
            {
                context.Response.StatusCode = 400;
                context.Response.Close();
                continue;
            }

            _ = ReceiveAsync(context, output, cancellationToken);
        }
    }

    private static async Task ReceiveAsync(HttpListenerContext context, TextWriter output, CancellationToken cancellationToken)
    {
        string peer = context.Request.RemoteEndPoint.ToString();
        byte[] buffer = new byte[16 * 1024];
        using MemoryStream message = new();
        try
        {
            using WebSocket socket = (await context.AcceptWebSocketAsync(subProtocol: null)).WebSocket;
            output.WriteLine($"{peer} connected");
            // Nothing is ever sent back to a client, whereas an ethstats server checks a node's
            // hello against its secret and answers its pings.
            while (socket.State == WebSocketState.Open)
            {
                WebSocketReceiveResult result = await socket.ReceiveAsync(buffer, cancellationToken);
                if (result.MessageType == WebSocketMessageType.Close)
                {
                    await socket.CloseOutputAsync(WebSocketCloseStatus.NormalClosure, null, CancellationToken.None);
                    break;
                }

                message.Write(buffer, 0, result.Count);
                if (result.EndOfMessage)
                {
                    output.WriteLine($"{peer} sent: {Encoding.UTF8.GetString(message.GetBuffer(), 0, (int)message.Length)}");
                    message.SetLength(0);
                }
            }
        }
        catch (Exception e) when (e is WebSocketException or OperationCanceledException or HttpListenerException)
        {
        }

        output.WriteLine($"{peer} disconnected");
    }
}
