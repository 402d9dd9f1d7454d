/*
 * Static RLP read and write of a T, implemented by each converted type.
 */
namespace Valteren.Serialization.FluentRlp;

public interface IRlpConverter<T>
{
    static abstract T Read(ref RlpReader reader);

    static abstract void Write(ref RlpWriter writer, T value);
}
