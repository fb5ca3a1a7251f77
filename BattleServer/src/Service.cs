/*
 * Owns the Fleck WebSocketServer, wraps each accepted connection in a Client and tracks the
 * clients in a list; the static Instance lets Client.onError reach Shutdown.
 */
using Fleck;
using System;
using System.Collections.Generic;

namespace BattleServer
{
    class Service
    {
        static public Service Instance;
        WebSocketServer server;
        List<Client> clients;
        public Service(string addr)
        {
            // The second argument is Fleck's dual-stack flag, so the server can accept both IPv4
            // and IPv6 clients.
            server = new WebSocketServer(addr, true);
            server.Start(onAccept);

            clients = new List<Client>();
            Instance = this;

        }

        void onAccept(IWebSocketConnection webSocket)
        {
            var client = new Client(webSocket);
            Console.WriteLine("新的连接对象进入{0}",client.ToString());
            // The list holds each client until Shutdown, which only Client.onError calls, removes
            // it.
            clients.Add(client);
        }

        public void Shutdown(Client client)
        {
            Console.WriteLine("连接对象断开{0}", client.ToString());
            clients.Remove(client);
        }
    }
}
