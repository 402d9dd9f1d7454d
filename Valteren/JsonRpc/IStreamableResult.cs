using System;
using System.IO.Pipelines;
using System.Threading;
using System.Threading.Tasks;

namespace Valteren.JsonRpc;

/// <summary>A method's result that writes itself to the reply as it is produced, in place of the serialized value.</summary>
public interface IStreamableResult
{
    /// <summary>Sees the result's bytes as they are written and learns whether it was delivered whole; null for none.</summary>
    IStreamedResultObserver? Observer { get; }

    /// <summary>Set by a result that ended its output early on its own (still well-formed); null counts as complete.</summary>
    StreamableResultStatus? Status { get; }

    /// <summary>Writes the result's JSON value to <paramref name="writer"/>; throws when it cannot finish it.</summary>
    ValueTask WriteToAsync(PipeWriter writer, CancellationToken cancellationToken);
}

public enum StreamableResultStatus
{
    Complete,
    Incomplete,
}

public interface IStreamedResultObserver
{
    /// <summary>Each chunk of the result's JSON as it is committed to the reply.</summary>
    void OnWritten(ReadOnlySpan<byte> utf8Json);

    /// <summary>Once, at the end: true only if the whole result was written.</summary>
    void OnCompleted(bool complete);
}
