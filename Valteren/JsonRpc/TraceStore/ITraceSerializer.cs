/*
 * Converts transaction traces to and from bytes, reading them back from either a span or a stream.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Valteren.JsonRpc.TraceStore;
public interface ITraceSerializer<TTrace>
{
    List<TTrace>? Deserialize(Span<byte> serialized);
    List<TTrace>? Deserialize(Stream serialized);
    byte[] Serialize(IReadOnlyCollection<TTrace> traces);
}
