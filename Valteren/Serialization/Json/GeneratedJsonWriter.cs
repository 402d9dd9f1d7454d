using System;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Valteren.Serialization.Json;

/// <summary>
/// Base of the generated writers: a converter that writes <typeparamref name="T"/> property by property from a cached
/// per-options <typeparamref name="TState"/> (names and converters), and gives the value to the serializer's own
/// contract when no state can be built for the options. Reading always goes through that contract.
/// </summary>
public abstract class GeneratedJsonWriter<T, TState> : JsonConverter<T> where TState : class
{
    private readonly JsonSerializerOptions? _metadataOptions;
    private readonly ConditionalWeakTable<JsonSerializerOptions, Entry> _entries = new();

    /// <summary>The contract of <typeparamref name="T"/> is read from the options the writer is called with.</summary>
    protected GeneratedJsonWriter() { }

    /// <summary>The contract of <typeparamref name="T"/> is read from <paramref name="metadataOptions"/>.</summary>
    protected GeneratedJsonWriter(JsonSerializerOptions metadataOptions) => _metadataOptions = metadataOptions;

    /// <summary>Builds the state for <paramref name="options"/>, or null when the writer cannot serve them.</summary>
    protected abstract TState? CreateState(JsonSerializerOptions options, JsonSerializerOptions metadataOptions);

    protected abstract void Write(Utf8JsonWriter writer, T value, TState state, JsonSerializerOptions options);

    public override T? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options) =>
        JsonSerializer.Deserialize(ref reader, Contract(GetEntry(options).MetadataOptions));

    public override void Write(Utf8JsonWriter writer, T value, JsonSerializerOptions options)
    {
        Entry entry = GetEntry(options);
        if (entry.State is null)
        {
            JsonSerializer.Serialize(writer, value, Contract(entry.MetadataOptions));
            return;
        }

        Write(writer, value, entry.State, options);
    }

    private Entry GetEntry(JsonSerializerOptions options) =>
        _entries.GetValue(options, o =>
        {
            JsonSerializerOptions metadataOptions = _metadataOptions ?? WithoutThisWriter(o);
            return new Entry(CreateState(o, metadataOptions), metadataOptions);
        });

    /// <summary>Where the writer itself is one of the options' converters, the contract comes from a copy without it.</summary>
    private JsonSerializerOptions WithoutThisWriter(JsonSerializerOptions options)
    {
        if (!options.Converters.Contains(this)) return options;
        JsonSerializerOptions copy = new(options);
        copy.Converters.Remove(this);
        return copy;
    }

    private static JsonTypeInfo<T> Contract(JsonSerializerOptions options) => (JsonTypeInfo<T>)options.GetTypeInfo(typeof(T));

    private sealed class Entry(TState? state, JsonSerializerOptions metadataOptions)
    {
        public TState? State { get; } = state;
        public JsonSerializerOptions MetadataOptions { get; } = metadataOptions;
    }
}
