/*
 * Tests two paths: cfg.Tables loading its rows through a loader callback that returns a ByteBuf
 * for each table name, and a protobuf-net round trip of a BattleRpcMessage whose Any carries a
 * separately serialized BattleReport. Serialize and Deserialize wrap protobuf-net's Serializer
 * over a MemoryStream and are internal, so other classes in the test assembly can call them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Bright.Serialization;
using ProtoBuf;
using Xunit;

namespace BattleServer.Tests
{
    public class ConfigTests
    {
        /// <summary>
        /// Joins the lines with newlines and adds a final one, which the ByteBuf constructor
        /// strips, so the buffer holds exactly the given lines.
        /// </summary>
        static ByteBuf Buf(params string[] lines) => new ByteBuf(Encoding.UTF8.GetBytes(string.Join("\n", lines) + "\n"));

        [Fact]
        public void TablesLoadRowsThroughTheLoaderAndFindThemByKey()
        {
            var asked = new List<string>();
            // The Mail lines must follow the order in the comment below, since ByteBuf hands out
            // one line per read in sequence; every other table gets the single line "0".
            var tables = new cfg.Tables(name =>
            {
                asked.Add(name);
                // Mail: Id, Title, Postmark, Recipient, Content, Sender (with their l10n keys),
                // one reward (A, T, N) and a Duration.
                return name == "game_mail"
                    ? Buf("1", "welcome", "", "Welcome", "pm", "", "r", "", "c", "", "Sender", "1", "item", "gold", "100", "7")
                    : Buf("0");
            });

            // The loader has already been called by the time the Tables constructor returns, so
            // asked is filled before any table is used.
            Assert.Contains("game_hero", asked);
            var mail = tables.Mail.Get("welcome");
            Assert.Equal("Welcome", mail.Title);
            Assert.Equal("gold", mail.Reword[0].T);
            Assert.Equal(100, mail.Reword[0].N);
            Assert.Equal(7, mail.Duration);
            Assert.Throws<KeyNotFoundException>(() => tables.Mail.Get("missing"));
            Assert.Null(tables.Mail.GetOrDefault("missing"));
        }

        [Fact]
        public void RpcMessageCarriesAReportInItsAnyThroughARoundTrip()
        {
            var report = new BattleReport { winSide = 2, round = 5, randSeed = 1234 };
            report.info = new BattleInfo { id = "b1" };
            report.incmd.Add(new BattleCmd { cmdtype = CmdType.EComWaitInputSkill });
            var msg = new BattleRpcMessage
            {
                rid = 9,
                method = "Check",
                data = new Google.Protobuf.WellKnownTypes.Any { type_url = "type.googleapis.com/BattleReport", value = Serialize(report) },
            };

            var back = Deserialize<BattleRpcMessage>(Serialize(msg));

            Assert.Equal(9UL, back.rid);
            Assert.Equal("Check", back.method);
            Assert.Equal("type.googleapis.com/BattleReport", back.data.type_url);
            var inner = Deserialize<BattleReport>(back.data.value);
            Assert.Equal(2, inner.winSide);
            Assert.Equal(5, inner.round);
            Assert.Equal(1234, inner.randSeed);
            Assert.Equal("b1", inner.info.id);
            Assert.Equal(CmdType.EComWaitInputSkill, inner.incmd[0].cmdtype);
        }

        /// <summary>
        /// Used both for the whole RPC message and for the report placed inside its Any.
        /// </summary>
        internal static byte[] Serialize<T>(T obj)
        {
            using (var ms = new MemoryStream())
            {
                Serializer.Serialize(ms, obj);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Reads the whole array as one T; fields absent from the bytes keep their defaults.
        /// </summary>
        internal static T Deserialize<T>(byte[] bytes)
        {
            using (var ms = new MemoryStream(bytes))
            {
                return Serializer.Deserialize<T>(ms);
            }
        }
    }
}
