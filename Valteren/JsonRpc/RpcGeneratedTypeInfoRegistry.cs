using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json.Serialization.Metadata;

namespace Valteren.JsonRpc;

/// <summary>
/// The JSON contracts of the RPC result and parameter types, registered by the parts' generated providers at module
/// load: a lookup per type, or a factory per closed type. The first registration of a type wins.
/// </summary>
public static class RpcGeneratedTypeInfoRegistry
{
    private static readonly ConcurrentDictionary<Type, Func<Type, JsonTypeInfo?>> s_lookups = new();
    private static readonly ConcurrentDictionary<Type, Func<JsonTypeInfo>> s_factories = new();

    /// <summary>Registers <paramref name="tryGet"/> as the lookup of each of <paramref name="types"/>; it returns null for a type it cannot resolve.</summary>
    public static void Register(IEnumerable<Type> types, Func<Type, JsonTypeInfo?> tryGet)
    {
        foreach (Type type in types) s_lookups.TryAdd(type, tryGet);
    }

    /// <summary>Registers the factory of <typeparamref name="T"/>'s contract; it runs on each lookup.</summary>
    public static void Register<T>(Func<JsonTypeInfo<T>> factory) => s_factories.TryAdd(typeof(T), factory);

    /// <summary>The contract of <paramref name="type"/>: from its factory if one is registered, else from its lookup.</summary>
    public static bool TryGetTypeInfo(Type type, [NotNullWhen(true)] out JsonTypeInfo? typeInfo)
    {
        typeInfo = s_factories.TryGetValue(type, out Func<JsonTypeInfo>? factory) ? factory()
            : s_lookups.TryGetValue(type, out Func<Type, JsonTypeInfo?>? tryGet) ? tryGet(type)
            : null;
        return typeInfo is not null;
    }
}
