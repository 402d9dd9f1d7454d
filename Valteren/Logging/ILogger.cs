using System;

namespace Valteren.Logging;

/// <summary>A class's logger; callers check the level property before building a message.</summary>
public interface ILogger
{
    bool IsTrace { get; }
    bool IsInfo { get; }
    bool IsWarn { get; }
    bool IsError { get; }

    void Trace(string text);
    void Info(string text);
    void Warn(string text, Exception? ex = null);
    void Error(string text, Exception? ex = null);
}
