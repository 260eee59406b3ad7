// Stand-in for UnityEngine.Debug and its logger: messages go to the console (errors and warnings to standard error).
using System;

namespace UnityEngine
{
    /// <summary>
    /// Unity's LogType also has Assert between Error and Warning, which this stub leaves out while
    /// keeping the numbers of the other members.
    /// </summary>
    public enum LogType { Error, Warning = 2, Log, Exception }

    public interface ILogHandler
    {
        void LogFormat(LogType logType, Object context, string format, params object[] args);
        void LogException(Exception exception, Object context);
    }

    public interface ILogger : ILogHandler
    {
        ILogHandler logHandler { get; set; }
        void Log(string tag, object message);
        void LogWarning(string tag, object message);
        void LogException(Exception exception);
    }

    public class Logger : ILogger
    {
        public Logger(ILogHandler logHandler) { this.logHandler = logHandler; }

        public ILogHandler logHandler { get; set; }
        public bool logEnabled { get; set; } = true;
        public LogType filterLogType { get; set; } = LogType.Log;

        bool Allowed(LogType type) { return logEnabled && (type == LogType.Exception || type <= filterLogType); }

        public void Log(string tag, object message) { LogFormat(LogType.Log, null, "{0}: {1}", tag, message); }
        public void LogWarning(string tag, object message) { LogFormat(LogType.Warning, null, "{0}: {1}", tag, message); }
        public void LogException(Exception exception) { LogException(exception, null); }

        public void LogFormat(LogType logType, Object context, string format, params object[] args)
        {
            if (Allowed(logType)) logHandler.LogFormat(logType, context, format, args);
        }

        public void LogException(Exception exception, Object context)
        {
            if (logEnabled) logHandler.LogException(exception, context);
        }
    }

    sealed class ConsoleLogHandler : ILogHandler
    {
        public void LogFormat(LogType logType, Object context, string format, params object[] args)
        {
            string text = args == null || args.Length == 0 ? format : string.Format(format, args);
            if (logType == LogType.Log) Console.Out.WriteLine(text);
            else Console.Error.WriteLine(logType + ": " + text);
        }

        public void LogException(Exception exception, Object context)
        {
            Console.Error.WriteLine("Exception: " + exception);
        }
    }

    public class Debug
    {
        static readonly Logger s_Logger = new Logger(new ConsoleLogHandler());

        public static ILogger logger { get { return s_Logger; } }

        static string Text(object message) { return message == null ? "Null" : message.ToString(); }

        public static void Log(object message) { s_Logger.LogFormat(LogType.Log, null, "{0}", Text(message)); }
        public static void Log(object message, Object context) { s_Logger.LogFormat(LogType.Log, context, "{0}", Text(message)); }
        public static void LogFormat(string format, params object[] args) { s_Logger.LogFormat(LogType.Log, null, format, args); }
        public static void LogWarning(object message) { s_Logger.LogFormat(LogType.Warning, null, "{0}", Text(message)); }
        public static void LogError(object message) { s_Logger.LogFormat(LogType.Error, null, "{0}", Text(message)); }
        public static void LogErrorFormat(string format, params object[] args) { s_Logger.LogFormat(LogType.Error, null, format, args); }
        public static void LogException(Exception exception) { s_Logger.LogException(exception, null); }
    }
}
