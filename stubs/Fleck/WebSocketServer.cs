// Stand-in for the Fleck WebSocket server, written for this project: only the members it calls.
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;

namespace Fleck
{
    public class WebSocketServer
    {
        readonly TcpListener listener;

        // location is "ws://host:port"; the server listens on that host and port.
        public WebSocketServer(string location, bool supportDualStack)
        {
            var uri = new Uri(location);
            if (uri.Scheme != "ws")
                throw new NotSupportedException("only ws:// locations are supported: " + location);
            IPAddress address;
            if (!IPAddress.TryParse(uri.DnsSafeHost, out address))
                address = Dns.GetHostAddresses(uri.DnsSafeHost)[0];
            listener = new TcpListener(address, uri.Port);
            if (supportDualStack && address.AddressFamily == AddressFamily.InterNetworkV6)
                listener.Server.DualMode = true;
        }

        // Starts listening now, then accepts connections in the background. For each one the
        // config action is called (to set OnBinary/OnError) before the handshake and receive loop.
        public void Start(Action<IWebSocketConnection> config)
        {
            listener.Start();
            Task.Run(async () =>
            {
                while (true)
                {
                    TcpClient client;
                    try { client = await listener.AcceptTcpClientAsync(); }
                    catch (ObjectDisposedException) { return; }
                    catch (SocketException) { continue; }
                    var connection = new WebSocketConnection(client);
                    _ = Task.Run(() => connection.Run(config));
                }
            });
        }
    }
}
