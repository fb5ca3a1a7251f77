/*
 * Entry point: takes the listen address from args[0], loads battle configuration into the
 * FightRunnerMgr singleton, starts the WebSocket Service and keeps the process alive.
 */
using Fleck;
using HotUpdateScripts;
using System;

namespace BattleServer
{
    class Program
    {
        static void Main(string[] args)
        {
            // args[0] is required; with no arguments this throws before anything starts.
            Console.WriteLine("外部参数:{0}", args[0]);


            // Runs before Service is created, so no request reaches the manager before it is
            // initialized.
            Singleton<FightRunnerMgr>.Instance.Init("./GameConfig/");
            FightDebug.OpenLog = false;

            Console.WriteLine($"当前战斗服版本号：{128}," +
            $"  构建时间：{"2024/3/1 18:34:05"}");
            var service = new Service(args[0]);
            Console.WriteLine("BattleServer Start!");
            // Fleck serves on other threads, so the main thread sleeps forever to keep the process
            // running.
            System.Threading.Thread.Sleep(-1);

        }
    }
}
