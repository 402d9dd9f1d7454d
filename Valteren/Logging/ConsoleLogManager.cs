/*
 * Builds loggers that write formatted lines to a text writer, or to standard error when none is
 * given. Every logger from one manager shares its minimum level and writer. Each line is written
 * under a lock on that writer, so lines from concurrent loggers do not interleave.
 */
using System;
using System.IO;

namespace Valteren.Logging;

/// <summary>Writes log lines ("time level [logger] text") to the standard error stream.</summary>
public sealed class ConsoleLogManager(LogLevel minimum = LogLevel.Info, TextWriter? output = null) : ILogManager
{
    private readonly TextWriter _output = output ?? Console.Error;

    /// <summary>
    /// Names the logger by the type's short name, without its namespace, so same-named types share
    /// a label.
    /// </summary>
    public ILogger GetClassLogger(Type type) => GetLogger(type.Name);

    public ILogger GetClassLogger<T>() => GetClassLogger(typeof(T));

    public ILogger GetLogger(string loggerName) => new ConsoleLogger(loggerName, minimum, _output);

    private sealed class ConsoleLogger(string name, LogLevel minimum, TextWriter output) : ILogger
    {
        public bool IsTrace => minimum <= LogLevel.Trace;
        public bool IsInfo => minimum <= LogLevel.Info;
        public bool IsWarn => minimum <= LogLevel.Warn;
        public bool IsError => minimum <= LogLevel.Error;

        public void Trace(string text) => Write(LogLevel.Trace, text, null);
        public void Info(string text) => Write(LogLevel.Info, text, null);
        public void Warn(string text, Exception? ex = null) => Write(LogLevel.Warn, text, ex);
        public void Error(string text, Exception? ex = null) => Write(LogLevel.Error, text, ex);

        private void Write(LogLevel level, string text, Exception? ex)
        {
            // With minimum Off, every level is below it, so nothing is written.
            if (level < minimum) return;
            string line = $"{DateTime.UtcNow:HH:mm:ss.fff} {level.ToString().ToUpperInvariant(),-5} [{name}] {text}";
            if (ex is not null) line += Environment.NewLine + ex;
            lock (output) output.WriteLine(line);
        }
    }
}
