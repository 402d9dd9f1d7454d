namespace Valteren.Logging;

/// <summary>The lowest level a <see cref="ConsoleLogManager"/> writes.</summary>
public enum LogLevel
{
    Trace,
    Debug,
    Info,
    Warn,
    Error,
    Off
}
