/*
 * Runs the program's Service on a free loopback port and drives it as a client over a WebSocket.
 * Requests are BattleRpcMessage frames whose data is a protobuf Any, and replies and pushes are
 * read back strictly in arrival order. The static constructor starts one Service for the whole
 * class. Each test reinitialises FightRunnerMgr from the GameConfig folder beside the test
 * assembly and opens a fresh socket. Send wraps a request, Receive reads one whole message and
 * checks its method, and Create with Waiting starts a pvp battle and pulls out its wait-for-input
 * command. The assembly attribute turns off parallel tests because the service and manager are
 * shared.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Net.WebSockets;
using System.Threading;
using System.Threading.Tasks;
using HotUpdateScripts;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BattleServer.Tests
{
    /// <summary>Drives the program's own Service over a real WebSocket on a loopback port.</summary>
    public class ServerTests : IDisposable
    {
        static readonly string Address;
        readonly ClientWebSocket socket = new ClientWebSocket();

        static ServerTests()
        {
            // Listening on port 0 lets the OS pick a free port, which is read back from
            // LocalEndpoint. The listener is then stopped so the Service can bind that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Address = "ws://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            // The Service is not kept in a field; the tests only reach it through Address.
            new Service(Address);
        }

        public ServerTests()
        {
            // The path ends in a slash, the same folder form that TestConfig.Write returns.
            FightRunnerMgr.Instance.Init(Path.Combine(AppContext.BaseDirectory, "GameConfig") + "/");
            // Wait(5000) only returns false on a timeout, so a failed connect is not reported
            // here.
            socket.ConnectAsync(new Uri(Address), CancellationToken.None).Wait(5000);
        }

        public void Dispose() => socket.Dispose();

        void Send<T>(string method, T data) where T : class
        {
            // Every request uses rid 1. The Any's type_url is the usual googleapis prefix plus the
            // CLR type name of the data.
            var msg = new BattleRpcMessage
            {
                rid = 1,
                method = method,
                data = new Google.Protobuf.WellKnownTypes.Any { type_url = "type.googleapis.com/" + typeof(T).Name, value = ConfigTests.Serialize(data) },
            };
            // endOfMessage is true, so each request goes out as a single frame.
            socket.SendAsync(ConfigTests.Serialize(msg), WebSocketMessageType.Binary, true, CancellationToken.None).Wait();
        }

        /// <summary>The next frame's message, checked to be of the method given, and its data.</summary>
        T Receive<T>(string method)
        {
            // One 1 MiB buffer is reused. The loop appends each fragment to the stream until
            // EndOfMessage, so longer messages are joined.
            var buffer = new byte[1 << 20];
            using (var ms = new MemoryStream())
            {
                WebSocketReceiveResult result;
                do
                {
                    // Each read gets its own 10-second token. If nothing arrives, .Result throws
                    // and the test fails instead of hanging.
                    var read = socket.ReceiveAsync(new ArraySegment<byte>(buffer), new CancellationTokenSource(10000).Token);
                    result = read.Result;
                    ms.Write(buffer, 0, result.Count);
                } while (!result.EndOfMessage);
                var msg = ConfigTests.Deserialize<BattleRpcMessage>(ms.ToArray());
                // Messages are read strictly in order, so a reply or push arriving before the one
                // a test expects fails here.
                Assert.Equal(method, msg.method);
                return ConfigTests.Deserialize<T>(msg.data.value);
            }
        }

        BattleOutCmdPush Create(string id)
        {
            // Create is answered with its reply first and then with a BattleOutCmd push for the
            // new battle.
            Send("Create", new BattleCreateServerReq { info = Battles.Make(id, new[] { "h1", "h2" }, new[] { "h3" }) });
            Assert.True(Receive<BattleCreateServerResp>("Create").issucc);
            var push = Receive<BattleOutCmdPush>("BattleOutCmd");
            Assert.Equal(id, push.battleid);
            return push;
        }

        static ComWaitInputSkill Waiting(BattleOutCmdPush push)
        {
            var last = push.cmd.Last();
            Assert.Equal(CmdType.EComWaitInputSkill, last.cmdtype);
            return FightCmdUtil.PasreCmd<ComWaitInputSkill>(last);
        }

        [Fact]
        public void RunFightsEachBattleAndCheckReplaysItsReport()
        {
            var req = new BattleRunReq();
            req.info.Add(Battles.Make("srv-run-1", new[] { "h1", "h2" }, new[] { "h3", "h1" }));
            req.info.Add(Battles.Make("srv-run-2", new[] { "h3" }, new[] { "h2", "h1" }));
            Send("Run", req);
            var reports = Receive<BattleRunResp>("Run").reports;

            Assert.Equal(new[] { "srv-run-1", "srv-run-2" }, reports.Select(r => r.info.id));
            Assert.All(reports, r => Assert.Contains(r.winSide, new[] { 1, 2 }));

            Send("Check", reports[0]);
            Assert.True(Receive<BattleCheckResults>("Check").ischeck);
            reports[0].winSide = 3 - reports[0].winSide;
            Send("Check", reports[0]);
            Assert.False(Receive<BattleCheckResults>("Check").ischeck);
        }

        [Fact]
        public void CreateWaitsForInputThatOnlyTheWaitedSideMayGive()
        {
            var wait = Waiting(Create("srv-pvp-1"));

            // auto is set before GetBattleCmd builds an input from the wait command. The same
            // input is first sent for the other side (3 - side) and refused, then sent for the
            // waited side.
            wait.auto = true;
            var input = FightCmdUtil.GetBattleCmd(wait);
            Send("InCmd", new BattleInCmdReq { battleid = "srv-pvp-1", side = 3 - wait.side, @in = input });
            Assert.False(Receive<BattleInCmdResp>("InCmd").issucc);
            Send("InCmd", new BattleInCmdReq { battleid = "srv-pvp-1", side = wait.side, @in = input });
            Assert.True(Receive<BattleInCmdResp>("InCmd").issucc);
            var next = Waiting(Receive<BattleOutCmdPush>("BattleOutCmd"));
            // An accepted input moves the battle on to a new wait command exactly one round later.
            Assert.Equal(wait.curRound + 1, next.curRound);

            Send("GetInfo", new BattleGetInfoReq { battleid = "srv-pvp-1" });
            var info = Receive<BattleGetInfoResp>("GetInfo").info;
            // Only the one accepted input is recorded; the refused one leaves no trace.
            Assert.Single(info.inputCmds);
            Assert.Contains(info.outCmds, c => c.cmdtype == CmdType.EComSkillAtk);
            // An unknown id yields a null info here and a failed InCmd below.
            Send("GetInfo", new BattleGetInfoReq { battleid = "srv-unknown" });
            Assert.Null(Receive<BattleGetInfoResp>("GetInfo").info);
            Send("InCmd", new BattleInCmdReq { battleid = "srv-unknown", side = next.side, @in = input });
            Assert.False(Receive<BattleInCmdResp>("InCmd").issucc);
            // A battle id that is still being fought cannot be checked.
            Send("Check", new BattleReport { info = info.info, winSide = 1 });
            Assert.False(Receive<BattleCheckResults>("Check").ischeck);
        }

        [Fact]
        public void ConcedeEndsTheBattleForTheOtherSide()
        {
            Create("srv-pvp-2");

            // Side 1 concedes, so the finish push below must name side 2 as the winner. The push's
            // method is matched as "BattleFished", as the server sends it.
            Send("Concede", new BattleConcedeReq { battleid = "srv-pvp-2", side = 1 });
            Assert.True(Receive<BattleConcedeResp>("Concede").issucc);
            var end = Receive<BattleOutCmdPush>("BattleOutCmd");
            Assert.Equal(CmdType.EComEndFight, end.cmd.Last().cmdtype);
            var finish = Receive<BattleFinishPush>("BattleFished");
            Assert.Equal("srv-pvp-2", finish.battleid);
            Assert.Equal(2, finish.winSide);
        }
    }
}
