using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Valteren.Serialization.Json;

/// <summary>
/// The shared JSON options: camelCase names, nulls left out, and the Ethereum text forms (quantities and data as
/// "0x" hex). Parts add their generated contexts from module initializers through <see cref="AddTypeInfoResolver"/>.
/// </summary>
public static class EthereumJsonSerializer
{
    private static readonly object s_lock = new();
    private static (IJsonTypeInfoResolver Resolver, JsonTypeInfoResolverPriority Priority)[] s_resolvers = [];
    private static readonly DefaultJsonTypeInfoResolver s_reflection = new();
    private static readonly IJsonTypeInfoResolver s_resolver = new OrderedResolver();

    public static IReadOnlyList<JsonConverter> CommonConverters { get; } =
    [
        new AddressConverter(),
        new Hash256Converter(),
        new ValueHash256Converter(),
        new UInt256Converter(),
        new ULongConverter(),
        new LongConverter(),
        new ByteArrayConverter(),
        new BloomConverter(),
        new HexBytesConverter(),
        new CappedIntArrayConverter(),
    ];

    /// <summary>One stable instance, shared by the whole node.</summary>
    public static JsonSerializerOptions JsonOptions { get; } = CreateOptions(allowBigIntegers: false);

    /// <summary>As <see cref="JsonOptions"/>, and also reads and writes <see cref="System.Numerics.BigInteger"/> as a JSON number.</summary>
    public static JsonSerializerOptions JsonOptionsAllowBigIntegers { get; } = CreateOptions(allowBigIntegers: true);

    /// <summary>
    /// Adds a contract source. It may be called before or after the options are first used; a type whose contract
    /// was already resolved keeps it.
    /// </summary>
    public static void AddTypeInfoResolver(IJsonTypeInfoResolver resolver, JsonTypeInfoResolverPriority priority = JsonTypeInfoResolverPriority.Normal)
    {
        ArgumentNullException.ThrowIfNull(resolver);
        lock (s_lock)
        {
            List<(IJsonTypeInfoResolver Resolver, JsonTypeInfoResolverPriority Priority)> list = new(s_resolvers);
            if (list.Exists(r => ReferenceEquals(r.Resolver, resolver))) return;
            int index = list.FindIndex(r => r.Priority < priority);
            list.Insert(index < 0 ? list.Count : index, (resolver, priority));
            s_resolvers = list.ToArray();
        }
    }

    public static string Serialize<T>(T value, bool indented = false) =>
        JsonSerializer.Serialize(value, indented ? new JsonSerializerOptions(JsonOptions) { WriteIndented = true } : JsonOptions);

    public static T? Deserialize<T>(string json) => JsonSerializer.Deserialize<T>(json, JsonOptions);

    private static JsonSerializerOptions CreateOptions(bool allowBigIntegers)
    {
        JsonSerializerOptions options = new()
        {
            PropertyNamingPolicy = JsonNamingPolicy.CamelCase,
            DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            PropertyNameCaseInsensitive = true,
            MaxDepth = 128,
            TypeInfoResolver = s_resolver,
        };
        foreach (JsonConverter converter in CommonConverters) options.Converters.Add(converter);
        if (allowBigIntegers) options.Converters.Add(new BigIntegerConverter());
        return options;
    }

    /// <summary>Asks the added resolvers by priority, then reflection.</summary>
    private sealed class OrderedResolver : IJsonTypeInfoResolver
    {
        public JsonTypeInfo? GetTypeInfo(Type type, JsonSerializerOptions options)
        {
            foreach ((IJsonTypeInfoResolver resolver, _) in s_resolvers)
            {
                JsonTypeInfo? info = resolver.GetTypeInfo(type, options);
                if (info is not null) return info;
            }

            return s_reflection.GetTypeInfo(type, options);
        }
    }
}
