/*
 * Serves one WebSocket connection: each binary frame is decoded as a BattleRpcMessage and handled
 * on the thread pool, where handle dispatches on the method string to FightRunnerMgr. Replies
 * reuse the request envelope and replace only its data with an Any wrapping the serialized
 * response, so the caller gets back its own method and other fields. Battles started through
 * Create keep this client's OnOutCmd and OnFinish as callbacks, so their pushes go out over this
 * same socket. The socket is the only state, shared by every reply and push path.
 */
using Fleck;
using HotUpdateScripts;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace BattleServer
{
    class Client
    {
        IWebSocketConnection socket;
        public Client(IWebSocketConnection _socket)
        {
            socket = _socket;
            // These handlers are set inside Service's accept callback, so every frame from this
            // connection reaches doBinary.
            socket.OnBinary = doBinary;
            socket.OnError = onError;
        }

        void onError(Exception e)
        {
            Console.WriteLine("onError {0}", e.Message);
            socket.Close();

            // Removes this client from the list kept by the Service that set Service.Instance.
            Service.Instance.Shutdown(this);
        }

        void doBinary(byte[] message)
        {
            // Parsing runs on the socket's callback thread, before the task, so the continuation
            // below reports only exceptions thrown inside handle.
            var msg = ProtoDeSerialize<BattleRpcMessage>(message);
            // Each frame gets its own task, so several requests from one connection can be handled
            // at the same time and their replies can go out in any order.
            var t1 = Task.Run(() => { 
                handle(msg);
            });
            t1.ContinueWith(r =>
            {
                // t1.Exception is the AggregateException that wraps whatever handle threw.
                string error = Convert.ToString(t1.Exception);
                Console.WriteLine("消息处理异常:" + error);
            }, TaskContinuationOptions.OnlyOnFaulted);
        }

        void handle(BattleRpcMessage msg)
        {
            // A method name not listed here produces no reply.
            switch (msg.method)
            {
                case "Check":
                    {
                       var report = ProtoDeSerialize<BattleReport>(msg.data.value);
                       // The reply overwrites msg.data, so the answer echoes the request's method
                       // and other fields around a BattleCheckResults.
                       Action<bool> reply = ret =>
                       {
                       msg.data = new Google.Protobuf.WellKnownTypes.Any()
                        {
                            type_url = "type.googleapis.com/BattleCheckResults",
                            value = ProtoSerialize(new BattleCheckResults() { ischeck = ret })
                        };
                        var _msg = ProtoSerialize(msg);
                        socket.Send(_msg);
                       };
                       // The replay answers through reply when it ends; a battle id already
                       // running is answered false at once.
                       Singleton<FightRunnerMgr>.Instance.VerifyOnceFight(report, started => { if (!started) reply(false); }, reply);

                    }
                    break;
                case "Run":
                    {
                        var runreq = ProtoDeSerialize<BattleRunReq>(msg.data.value);
                        // One slot per requested battle; the response is sent only once every slot
                        // is filled, and reports keep request order. With an empty info list the
                        // loop never runs and no response is sent.
                        var reports = new BattleReport[runreq.info.Count];
                        for (int i = 0; i < runreq.info.Count; i++)
                        {
                            var info = runreq.info[i];
                            // A copy per iteration, because every lambda would otherwise share the
                            // single loop variable i and write to the wrong slot.
                            int idx = i;
                            Singleton<FightRunnerMgr>.Instance.RunOnceFight(info, (issuss) => {

                                if(!issuss)
                                {
                                    // A battle that fails to start still fills its slot, with
                                    // winSide 2, so the batch can complete.
                                    reports[idx] = new BattleReport() { info = runreq.info[idx], winSide = 2 };

                                    RespAction();
                                }
                                 }, (report) => { 
                                     reports[idx] = report;
                                     RespAction();
                                 });

                             // The null scan decides completion: with three infos where slots 0
                             // and 2 are done, slot 1 is null and nothing is sent; when slot 1
                             // arrives, all three go out together.
                             void RespAction()
                            {
                                bool ispass = true;
                                for (int j = 0; j < reports.Length; j++)
                                {
                                    if (reports[j] == null)
                                        ispass = false;
                                }
                                if (ispass)
                                {
                                    msg.data = new Google.Protobuf.WellKnownTypes.Any()
                                    {
                                        type_url = "type.googleapis.com/BattleRunResp",
                                        value = ProtoSerialize(new BattleRunResp() { reports = reports.ToList() })
                                    };
                                    var _msg = ProtoSerialize(msg);
                                    socket.Send(_msg);
                                }

                            }
                        }
                    }
                    break;
                case "GetInfo":
                    {
                       var getInfoReq = ProtoDeSerialize<BattleGetInfoReq>(msg.data.value);
                       // Answered straight away with whatever state the manager returns for that
                       // battle id.
                       var info = Singleton<FightRunnerMgr>.Instance.GetPvpStateInfo(getInfoReq.battleid);
                       msg.data = new Google.Protobuf.WellKnownTypes.Any()
                       {
                           type_url = "type.googleapis.com/BattleGetInfoResp",
                           value = ProtoSerialize(new BattleGetInfoResp() { battleid = getInfoReq.battleid,info = info})
                       };
                        var _msg = ProtoSerialize(msg);
                        socket.Send(_msg);
                    }
                    break;
                case "Create":
                    {
                        var createMsg = ProtoDeSerialize<BattleCreateServerReq>(msg.data.value);
                        // This client's OnOutCmd and OnFinish are handed to the battle, so its
                        // later pushes use this connection; the lambda only reports whether
                        // creation succeeded.
                        Singleton<FightRunnerMgr>.Instance.StartPvp(createMsg.info, OnOutCmd, OnFinish, (issucc) =>{
                            msg.data = new Google.Protobuf.WellKnownTypes.Any()
                            {
                                type_url = "type.googleapis.com/BattleCreateServerResp",
                                value = ProtoSerialize(new BattleCreateServerResp() { issucc = issucc})
                            };
                            var _msg = ProtoSerialize(msg);
                            socket.Send(_msg);
                        });


                    }break;
                case "InCmd":
                    {
                        var inCmd = ProtoDeSerialize<BattleInCmdReq>(msg.data.value);
                        // @in is the field named in, escaped because in is a C# keyword.
                        Singleton<FightRunnerMgr>.Instance.PvpInput(inCmd.battleid, inCmd.side,inCmd.@in,(issucc) =>
                        {
                            msg.data = new Google.Protobuf.WellKnownTypes.Any()
                            {
                                type_url = "type.googleapis.com/BattleInCmdResp",
                                value = ProtoSerialize(new BattleInCmdResp() { issucc = issucc })
                            };
                            var _msg = ProtoSerialize(msg);
                            socket.Send(_msg);
                        });
                    }break;
                case "Concede":
                    {
                        var conceReq = ProtoDeSerialize<BattleConcedeReq>(msg.data.value);
                        Singleton<FightRunnerMgr>.Instance.InitiativeFail(conceReq.battleid, conceReq.side, (issucc) =>
                        {
                            msg.data = new Google.Protobuf.WellKnownTypes.Any()
                            {
                                type_url = "type.googleapis.com/BattleConcedeResp",
                                value = ProtoSerialize(new BattleConcedeResp() { issucc = issucc })
                            };
                            var _msg = ProtoSerialize(msg);
                            socket.Send(_msg);
                        });
                    }break;
            }
        }

        void OnOutCmd(string bid,List<BattleCmd> cmd)
        {
            // A push, not a reply: it builds a fresh envelope because no request exists to echo.
            var msg = new BattleRpcMessage();
            msg.method = "BattleOutCmd";
            msg.data = new Google.Protobuf.WellKnownTypes.Any()
            {
                type_url = "type.googleapis.com/BattleOutCmdPush",
                value = ProtoSerialize(new BattleOutCmdPush() { battleid = bid, cmd = cmd })
            };
            var data = ProtoSerialize(msg);
            socket.Send(data);
        }

        //战斗服战斗结算
        void OnFinish(BattleReport report)
        {
            BattleRpcMessage msg = new BattleRpcMessage();
            // The method string is sent exactly as written, and the receiver matches it as is.
            msg.method = "BattleFished";
            msg.data = new Google.Protobuf.WellKnownTypes.Any()
            {
                type_url = "type.googleapis.com/BattleFinishPush",
                value = ProtoSerialize(new BattleFinishPush() { battleid = report.info.id,winSide= report.winSide})
            };
            var data = ProtoSerialize(msg);

            // The finish push is serialized at once but sent one second later on a pool thread, so
            // the battle's callback does not wait.
            Task t1 = Task.Run(() => {

                System.Threading.Thread.Sleep(1000);
                socket.Send(data);
            });
            t1.ContinueWith(r =>
            {
                string error = Convert.ToString(t1.Exception);
            }, TaskContinuationOptions.OnlyOnFaulted);
        }

        public static byte[] ProtoSerialize<T>(T obj) where T : class
        {
            using (var ms = new System.IO.MemoryStream())
            {
                // protobuf-net writes the object into the memory stream; ToArray returns the bytes
                // written.
                Serializer.Serialize(ms, obj);
                return ms.ToArray();
            }
        }

        public static T ProtoDeSerialize<T>(byte[] msg) where T : class
        {
            // A null payload, such as a missing Any value, becomes an empty buffer because
            // MemoryStream throws on null.
            msg = msg == null ? new byte[0] : msg;
            using (var ms = new System.IO.MemoryStream(msg))
            {
                T ret = Serializer.Deserialize<T>(ms);
                return ret;
            }
        }
    }
}
