// Stand-in for the Unity player's log: the engine's log goes to the terminal the player was started from, whatever the game later does with System.Console.
using System;
using System.IO;
using UnityEngine;

namespace Player
{
    sealed class PlayerLog : ILogHandler
    {
        readonly TextWriter m_Out = Console.Out;
        readonly TextWriter m_Error = Console.Error;

        public void LogFormat(LogType logType, UnityEngine.Object context, string format, params object[] args)
        {
            string text = args == null || args.Length == 0 ? format : string.Format(format, args);
            if (logType == LogType.Log) m_Out.WriteLine(text);
            else m_Error.WriteLine(logType + ": " + text);
        }

        public void LogException(Exception exception, UnityEngine.Object context)
        {
            m_Error.WriteLine("Exception: " + exception);
        }
    }
}
