// Stand-in for the Fleck WebSocket server, written for this project: only the members it calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Net.WebSockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Fleck
{
    /// <summary>
    /// Unlike Fleck's IWebSocketConnection, this interface has no OnOpen, OnClose, OnMessage or
    /// Send(string).
    /// </summary>
    public interface IWebSocketConnection
    {
        Action<byte[]> OnBinary { get; set; }
        Action<Exception> OnError { get; set; }
        void Close();
        Task Send(byte[] message);
    }

    class WebSocketConnection : IWebSocketConnection
    {
        const string Guid = "258EAFA5-E914-47DA-95CA-C5AB0DC85B11";
        readonly TcpClient client;
        readonly SemaphoreSlim sendLock = new SemaphoreSlim(1, 1);
        WebSocket socket;
        int closed; // 1 once Close() ran or an error was reported; OnError fires at most once

        public Action<byte[]> OnBinary { get; set; }
        public Action<Exception> OnError { get; set; }

        public WebSocketConnection(TcpClient client) { this.client = client; }

        public async Task Run(Action<IWebSocketConnection> config)
        {
            try
            {
                config(this);
                var stream = client.GetStream();
                using (var timeout = new CancellationTokenSource(TimeSpan.FromSeconds(10)))
                    await Handshake(stream, timeout.Token);
                socket = WebSocket.CreateFromStream(stream, true, null, TimeSpan.FromSeconds(30));
                var buffer = new byte[8192];
                var message = new MemoryStream();
                while (true)
                {
                    var result = await socket.ReceiveAsync(new ArraySegment<byte>(buffer), CancellationToken.None);
                    // When the peer closes, Fleck raises OnClose; this stub answers the close
                    // frame and then reports an IOException through OnError.
                    if (result.MessageType == WebSocketMessageType.Close)
                    {
                        await sendLock.WaitAsync();
                        try { await socket.CloseOutputAsync(WebSocketCloseStatus.NormalClosure, null, CancellationToken.None); }
                        finally { sendLock.Release(); }
                        throw new IOException("the peer closed the WebSocket connection");
                    }
                    message.Write(buffer, 0, result.Count);
                    if (!result.EndOfMessage) continue;
                    // Text messages are dropped here, where Fleck hands them to OnMessage.
                    if (result.MessageType == WebSocketMessageType.Binary && OnBinary != null)
                        OnBinary(message.ToArray());
                    message.SetLength(0);
                }
            }
            catch (Exception e) { Fail(e); }
        }

        // Reads the HTTP/1.1 upgrade request and answers 101 Switching Protocols.
        static async Task Handshake(NetworkStream stream, CancellationToken token)
        {
            var request = new List<byte>();
            var one = new byte[1];
            while (request.Count < 4 || request[request.Count - 4] != '\r' || request[request.Count - 3] != '\n'
                   || request[request.Count - 2] != '\r' || request[request.Count - 1] != '\n')
            {
                if (await stream.ReadAsync(one, 0, 1, token) == 0)
                    throw new IOException("the peer closed the connection during the WebSocket handshake");
                if (request.Count > 16384)
                    throw new IOException("WebSocket handshake request too large");
                request.Add(one[0]);
            }
            string key = null, upgrade = null;
            foreach (var line in Encoding.ASCII.GetString(request.ToArray()).Split("\r\n"))
            {
                int colon = line.IndexOf(':');
                if (colon <= 0) continue;
                var name = line.Substring(0, colon).Trim();
                if (name.Equals("Sec-WebSocket-Key", StringComparison.OrdinalIgnoreCase)) key = line.Substring(colon + 1).Trim();
                if (name.Equals("Upgrade", StringComparison.OrdinalIgnoreCase)) upgrade = line.Substring(colon + 1).Trim();
            }
            if (key == null || upgrade == null || !upgrade.Equals("websocket", StringComparison.OrdinalIgnoreCase))
            {
                var bad = Encoding.ASCII.GetBytes("HTTP/1.1 400 Bad Request\r\nConnection: close\r\n\r\n");
                await stream.WriteAsync(bad, 0, bad.Length, token);
                throw new IOException("WebSocket handshake failed: not a WebSocket upgrade request");
            }
            var accept = Convert.ToBase64String(SHA1.HashData(Encoding.ASCII.GetBytes(key + Guid)));
            var response = Encoding.ASCII.GetBytes("HTTP/1.1 101 Switching Protocols\r\nUpgrade: websocket\r\n"
                + "Connection: Upgrade\r\nSec-WebSocket-Accept: " + accept + "\r\n\r\n");
            await stream.WriteAsync(response, 0, response.Length, token);
        }

        // Sends one binary message; concurrent sends are serialized. Ignored once closed or before the handshake.
        public async Task Send(byte[] message)
        {
            if (socket == null || Volatile.Read(ref closed) != 0) return;
            await sendLock.WaitAsync();
            try { await socket.SendAsync(new ArraySegment<byte>(message), WebSocketMessageType.Binary, true, CancellationToken.None); }
            catch (Exception e) { Fail(e); throw; }
            finally { sendLock.Release(); }
        }

        /// <summary>
        /// This Close aborts the socket without sending a close frame and raises no callback, where
        /// Fleck sends a normal-closure frame and then calls OnClose.
        /// </summary>
        public void Close()
        {
            Interlocked.Exchange(ref closed, 1);
            socket?.Abort();
            client.Close();
        }

        void Fail(Exception e)
        {
            if (Interlocked.Exchange(ref closed, 1) != 0) return;
            if (e is WebSocketException || e is OperationCanceledException || e is SocketException)
                e = new IOException("WebSocket connection failed or was dropped: " + e.Message, e);
            try { OnError?.Invoke(e); }
            finally { socket?.Abort(); client.Close(); }
        }
    }
}
