/*
 * Supplies class loggers; the generic form defaults to the type-taking one.
 */
using System;

namespace Valteren.Logging;

public interface ILogManager
{
    ILogger GetClassLogger(Type type);
    ILogger GetClassLogger<T>() => GetClassLogger(typeof(T));
}
