/*
 * Extension methods on NLog loggers that prefix each message with the calling method's name and
 * line number. The compiler fills in both values through the caller-info attributes, so callers
 * pass only the message.
 */
using NLog;
using System.Runtime.CompilerServices;

namespace DradaTix.Expansions
{
    public static class LogExtensions
    {
        public static void InfoDetails(this Logger logger, string message, [CallerMemberName] string methodname = "",
            [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            logger.Info($"[MethodName {methodname}|Line {line}] {message}");
        }

        public static void ErrorDetails(this Logger logger, string message, [CallerMemberName] string methodname = "",
            [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            logger.Error($"[MethodName {methodname}|Line {line}] {message}");
        }

        public static void DebugDetails(this Logger logger, string message, [CallerMemberName] string methodname = "",
            [CallerFilePath] string path = "", [CallerLineNumber] int line = 0)
        {
            logger.Debug($"[MethodName {methodname}|Line {line}] {message}");
        }
    }
}
