/*
 * Routes fight log and error text to the handlers assigned to logAction and errorAction; a call
 * does nothing while its handler is null.
 */
using System;
using System.Diagnostics;

namespace HotUpdateScripts
{
    public static class FightDebug
    {
        public static bool OpenLog = true;
        public static Action<object> logAction;
        public static Action<object> errorAction;
        /// <summary>
        /// Calls to Log are removed at compile time unless DEBUG is defined, whereas Error calls
        /// always remain.
        /// </summary>
        [Conditional("DEBUG")]
        public static void Log(string log = "")
        {
            if (!OpenLog) return;
            logAction?.Invoke(log);
        }

        public static void Error(string log = "")
        {
            errorAction?.Invoke(log);
        }
    }
}
