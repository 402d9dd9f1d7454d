using System.IO.Pipelines;

namespace Valteren.Serialization.Json;

/// <summary>A <see cref="PipeWriter"/> that counts the bytes committed to it (<see cref="WrittenCount"/>).</summary>
public abstract class CountingWriter : PipeWriter
{
    /// <summary>Bytes committed with <see cref="PipeWriter.Advance"/> since the writer was made.</summary>
    public long WrittenCount { get; protected set; }

    /// <summary>True when the writer keeps what is written in memory instead of passing it on (nothing leaves until its owner sends it).</summary>
    public virtual bool RetainsOutput => false;
}
