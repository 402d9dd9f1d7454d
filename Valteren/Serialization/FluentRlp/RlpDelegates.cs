/*
 * Callbacks that take an RLP reader or writer by reference, so they advance the caller's position
 * rather than a copy, optionally with a context value.
 */
namespace Valteren.Serialization.FluentRlp;

public delegate void RefRlpWriterAction(ref RlpWriter writer);

public delegate void RefRlpWriterAction<in TContext>(ref RlpWriter writer, TContext ctx);

public delegate T RefRlpReaderFunc<out T>(scoped ref RlpReader reader);

public delegate TResult RefRlpReaderFunc<in TContext, out TResult>(scoped ref RlpReader reader, TContext ctx);
