namespace Valteren.Serialization.Json;

/// <summary>
/// Where a resolver added to <see cref="EthereumJsonSerializer"/> is asked for a type's contract: a higher
/// value is asked first; equal values are asked in the order they were added. Reflection comes after all.
/// </summary>
public enum JsonTypeInfoResolverPriority
{
    BeforeReflection = 0,
    LowPriority = 100,
    Normal = 200,
    KnownTypes = 300,
    RpcDefault = 400,
    ValterenSerializers = 500,
    Generator = 600,
    Generated = 700,
    Source = 800,
    Plugin = 900
}
