/*
 * Writes LogEntryForRpc objects as JSON objects with a fixed set of ten properties, on top of a
 * generic generated-writer base class. CreateState checks the serializer options, gets the encoded
 * names for the ten Contract entries and resolves one converter per property, returning null if
 * any step fails; otherwise it packs the results into a State. Write then uses that State to emit
 * one JSON object, visiting the properties in Contract order. Index i means the same property in
 * Contract, in the converter array, in the State fields Name i, Converter i and HandleNull i, and
 * in the i-th block of Write, so all four must change together.
 */
namespace Valteren.JsonRpc.Data
{
    [global::System.CodeDom.Compiler.GeneratedCode("Valteren.Serialization.JsonGenerator", "1.0.0")]
    internal sealed class LogEntryForRpcJsonWriter : global::Valteren.Serialization.Json.GeneratedJsonWriter<global::Valteren.JsonRpc.Data.LogEntryForRpc, global::Valteren.JsonRpc.Data.LogEntryForRpcJsonWriter.State>
    {
        /// <summary>
        /// Parameterless form; any setup is left to the base class.
        /// </summary>
        public LogEntryForRpcJsonWriter()
        {
        }

        /// <summary>
        /// Only forwards the options to the base class; the resolved names and converters come from
        /// CreateState, not from here.
        /// </summary>
        public LogEntryForRpcJsonWriter(global::System.Text.Json.JsonSerializerOptions options)
            : base(options)
        {
        }

        /// <summary>
        /// Builds the lookup data for one pair of options objects, or returns null at the first
        /// failure: options the helper rejects, no property names, or any of the ten converter
        /// lookups failing. Nothing is half built on an early return, since the State is only
        /// constructed at the very end.
        /// </summary>
        protected override State CreateState(global::System.Text.Json.JsonSerializerOptions options, global::System.Text.Json.JsonSerializerOptions metadataOptions)
        {
            // Rejected options end setup before any names or converters are resolved.
            if (!global::Valteren.Serialization.Json.GeneratedJsonWriters.SupportsOptions(options))
            {
                return null;
            }
            // The names come from the static Contract table, resolved against both the serializer
            // options and the metadata options.
            global::System.Text.Json.JsonEncodedText[] names = global::Valteren.Serialization.Json.GeneratedJsonWriters.GetPropertyNames<global::Valteren.JsonRpc.Data.LogEntryForRpc>(options, metadataOptions, Contract, false, false, out global::System.Text.Json.Serialization.JsonConverter?[] metadataConverters);
            // A null names array also ends setup with no State.
            if (names == null)
            {
                return null;
            }
            // Slot i gets the converter for the type of Contract entry i: Removed uses bool?,
            // LogIndex and TransactionIndex use long?, TransactionHash and BlockHash use Hash256,
            // BlockNumber and BlockTimestamp use ulong?, then Address, byte[] and Hash256[].
            global::System.Text.Json.Serialization.JsonConverter?[] converters = new global::System.Text.Json.Serialization.JsonConverter?[10];
            // TryGetConverter fills the slot through the out argument. The State constructor casts
            // every slot with the null-forgiving operator, so all ten calls must succeed before
            // State is built.
            if (!global::Valteren.Serialization.Json.GeneratedJsonWriters.TryGetConverter<global::System.Nullable<bool>>(null, options, out converters[0]))
            {
                return null;
            }
            if (!global::Valteren.Serialization.Json.GeneratedJsonWriters.TryGetConverter<global::System.Nullable<long>>(null, options, out converters[1]))
            {
                return null;
            }
            if (!global::Valteren.Serialization.Json.GeneratedJsonWriters.TryGetConverter<global::System.Nullable<long>>(null, options, out converters[2]))
            {
                return null;
            }
            if (!global::Valteren.Serialization.Json.GeneratedJsonWriters.TryGetConverter<global::Valteren.Core.Crypto.Hash256>(null, options, out converters[3]))
            {
                return null;
            }
            if (!global::Valteren.Serialization.Json.GeneratedJsonWriters.TryGetConverter<global::Valteren.Core.Crypto.Hash256>(null, options, out converters[4]))
            {
                return null;
            }
            if (!global::Valteren.Serialization.Json.GeneratedJsonWriters.TryGetConverter<global::System.Nullable<ulong>>(null, options, out converters[5]))
            {
                return null;
            }
            if (!global::Valteren.Serialization.Json.GeneratedJsonWriters.TryGetConverter<global::System.Nullable<ulong>>(null, options, out converters[6]))
            {
                return null;
            }
            if (!global::Valteren.Serialization.Json.GeneratedJsonWriters.TryGetConverter<global::Valteren.Core.Address>(null, options, out converters[7]))
            {
                return null;
            }
            if (!global::Valteren.Serialization.Json.GeneratedJsonWriters.TryGetConverter<byte[]>(null, options, out converters[8]))
            {
                return null;
            }
            if (!global::Valteren.Serialization.Json.GeneratedJsonWriters.TryGetConverter<global::Valteren.Core.Crypto.Hash256[]>(null, options, out converters[9]))
            {
                return null;
            }

            // The State constructor reads the options again to derive the depth limit and the
            // null-skipping flags, so it gets the same options object that was used to resolve the
            // converters.
            return new State(names, converters, options);
        }

        /// <summary>
        /// Every property goes through the same three-way choice. A null value is left out
        /// entirely, name included, when SkipNull is set. Otherwise a null value writes the name
        /// and then either the converter's output, if that converter has HandleNull set, or a plain
        /// JSON null. A non-null value writes the name, checks the depth limit and calls the
        /// converter. Example: with DefaultIgnoreCondition WhenWritingNull and Removed null, no
        /// Removed key appears in the output.
        /// </summary>
        protected override void Write(global::System.Text.Json.Utf8JsonWriter writer, global::Valteren.JsonRpc.Data.LogEntryForRpc value, State state, global::System.Text.Json.JsonSerializerOptions options)
        {
            writer.WriteStartObject();
            // Reads the property once into a local, so the null test and the write both see that
            // single value.
            bool? value0 = value.Removed;
            // The name is written inside this test, so skipping a null value drops the key
            // together with its value; writing the name before the test would leave a key with
            // nothing after it.
            if (value0.HasValue || !state.SkipNull)
            {
                writer.WritePropertyName(state.Name0);
                if (!value0.HasValue)
                {
                    // The HandleNull flag was taken from the converter itself and cached in State.
                    // When it is set, the converter receives the null and decides what to emit;
                    // otherwise the writer emits the null literal directly.
                    if (state.HandleNull0)
                    {
                        state.Converter0!.Write(writer, value0, options);
                    }
                    else
                    {
                        writer.WriteNullValue();
                    }
                }
                else
                {
                    // Only non-null values are depth-checked; the null branch above writes without
                    // this test. Inside this object CurrentDepth is at least 1, so with a MaxDepth
                    // of 1 even the first non-null property throws here. In general the check
                    // fires once the writer already sits at MaxDepth or deeper.
                    if (writer.CurrentDepth >= state.MaxDepth)
                    {
                        global::Valteren.Serialization.Json.GeneratedJsonWriters.ThrowMaxDepthExceeded(state.MaxDepth);
                    }
                    // The ! relies on the setup in CreateState: a State exists only after the
                    // lookup for slot 0 succeeded.
                    state.Converter0!.Write(writer, value0, options);
                }
            }
            // LogIndex and TransactionIndex follow the same pattern with long? values, using slots
            // 1 and 2.
            long? value1 = value.LogIndex;
            if (value1.HasValue || !state.SkipNull)
            {
                writer.WritePropertyName(state.Name1);
                if (!value1.HasValue)
                {
                    if (state.HandleNull1)
                    {
                        state.Converter1!.Write(writer, value1, options);
                    }
                    else
                    {
                        writer.WriteNullValue();
                    }
                }
                else
                {
                    if (writer.CurrentDepth >= state.MaxDepth)
                    {
                        global::Valteren.Serialization.Json.GeneratedJsonWriters.ThrowMaxDepthExceeded(state.MaxDepth);
                    }
                    state.Converter1!.Write(writer, value1, options);
                }
            }
            long? value2 = value.TransactionIndex;
            if (value2.HasValue || !state.SkipNull)
            {
                writer.WritePropertyName(state.Name2);
                if (!value2.HasValue)
                {
                    if (state.HandleNull2)
                    {
                        state.Converter2!.Write(writer, value2, options);
                    }
                    else
                    {
                        writer.WriteNullValue();
                    }
                }
                else
                {
                    if (writer.CurrentDepth >= state.MaxDepth)
                    {
                        global::Valteren.Serialization.Json.GeneratedJsonWriters.ThrowMaxDepthExceeded(state.MaxDepth);
                    }
                    state.Converter2!.Write(writer, value2, options);
                }
            }
            // From here on the reference-typed properties use is null tests instead of HasValue,
            // but take the same three branches.
            global::Valteren.Core.Crypto.Hash256 value3 = value.TransactionHash;
            if (value3 is not null || !state.SkipNull)
            {
                writer.WritePropertyName(state.Name3);
                if (value3 is null)
                {
                    if (state.HandleNull3)
                    {
                        // Passes a null cast to Hash256 instead of value3. The value is the same
                        // null, and the cast gives the literal the converter's parameter type.
                        state.Converter3!.Write(writer, (global::Valteren.Core.Crypto.Hash256)null, options);
                    }
                    else
                    {
                        writer.WriteNullValue();
                    }
                }
                else
                {
                    if (writer.CurrentDepth >= state.MaxDepth)
                    {
                        global::Valteren.Serialization.Json.GeneratedJsonWriters.ThrowMaxDepthExceeded(state.MaxDepth);
                    }
                    state.Converter3!.Write(writer, value3, options);
                }
            }
            global::Valteren.Core.Crypto.Hash256 value4 = value.BlockHash;
            if (value4 is not null || !state.SkipNull)
            {
                writer.WritePropertyName(state.Name4);
                if (value4 is null)
                {
                    if (state.HandleNull4)
                    {
                        state.Converter4!.Write(writer, (global::Valteren.Core.Crypto.Hash256)null, options);
                    }
                    else
                    {
                        writer.WriteNullValue();
                    }
                }
                else
                {
                    if (writer.CurrentDepth >= state.MaxDepth)
                    {
                        global::Valteren.Serialization.Json.GeneratedJsonWriters.ThrowMaxDepthExceeded(state.MaxDepth);
                    }
                    state.Converter4!.Write(writer, value4, options);
                }
            }
            // BlockNumber and BlockTimestamp are ulong? values in slots 5 and 6, handled like the
            // long? properties above.
            ulong? value5 = value.BlockNumber;
            if (value5.HasValue || !state.SkipNull)
            {
                writer.WritePropertyName(state.Name5);
                if (!value5.HasValue)
                {
                    if (state.HandleNull5)
                    {
                        state.Converter5!.Write(writer, value5, options);
                    }
                    else
                    {
                        writer.WriteNullValue();
                    }
                }
                else
                {
                    if (writer.CurrentDepth >= state.MaxDepth)
                    {
                        global::Valteren.Serialization.Json.GeneratedJsonWriters.ThrowMaxDepthExceeded(state.MaxDepth);
                    }
                    state.Converter5!.Write(writer, value5, options);
                }
            }
            ulong? value6 = value.BlockTimestamp;
            if (value6.HasValue || !state.SkipNull)
            {
                writer.WritePropertyName(state.Name6);
                if (!value6.HasValue)
                {
                    if (state.HandleNull6)
                    {
                        state.Converter6!.Write(writer, value6, options);
                    }
                    else
                    {
                        writer.WriteNullValue();
                    }
                }
                else
                {
                    if (writer.CurrentDepth >= state.MaxDepth)
                    {
                        global::Valteren.Serialization.Json.GeneratedJsonWriters.ThrowMaxDepthExceeded(state.MaxDepth);
                    }
                    state.Converter6!.Write(writer, value6, options);
                }
            }
            // Address is a reference type in slot 7 and uses the same null tests as the hashes.
            global::Valteren.Core.Address value7 = value.Address;
            if (value7 is not null || !state.SkipNull)
            {
                writer.WritePropertyName(state.Name7);
                if (value7 is null)
                {
                    if (state.HandleNull7)
                    {
                        state.Converter7!.Write(writer, (global::Valteren.Core.Address)null, options);
                    }
                    else
                    {
                        writer.WriteNullValue();
                    }
                }
                else
                {
                    if (writer.CurrentDepth >= state.MaxDepth)
                    {
                        global::Valteren.Serialization.Json.GeneratedJsonWriters.ThrowMaxDepthExceeded(state.MaxDepth);
                    }
                    state.Converter7!.Write(writer, value7, options);
                }
            }
            // An empty array is not null, so it takes the non-null branch and is never dropped by
            // SkipNull; only a null Data reference reaches the null branches.
            byte[] value8 = value.Data;
            if (value8 is not null || !state.SkipNull)
            {
                writer.WritePropertyName(state.Name8);
                if (value8 is null)
                {
                    if (state.HandleNull8)
                    {
                        state.Converter8!.Write(writer, (byte[])null, options);
                    }
                    else
                    {
                        writer.WriteNullValue();
                    }
                }
                else
                {
                    if (writer.CurrentDepth >= state.MaxDepth)
                    {
                        global::Valteren.Serialization.Json.GeneratedJsonWriters.ThrowMaxDepthExceeded(state.MaxDepth);
                    }
                    state.Converter8!.Write(writer, value8, options);
                }
            }
            // Topics goes to Converter9 as a whole array. How its Hash256 elements are written is
            // left to that converter; this block only checks the depth before the array itself.
            global::Valteren.Core.Crypto.Hash256[] value9 = value.Topics;
            if (value9 is not null || !state.SkipNull)
            {
                writer.WritePropertyName(state.Name9);
                if (value9 is null)
                {
                    if (state.HandleNull9)
                    {
                        state.Converter9!.Write(writer, (global::Valteren.Core.Crypto.Hash256[])null, options);
                    }
                    else
                    {
                        writer.WriteNullValue();
                    }
                }
                else
                {
                    if (writer.CurrentDepth >= state.MaxDepth)
                    {
                        global::Valteren.Serialization.Json.GeneratedJsonWriters.ThrowMaxDepthExceeded(state.MaxDepth);
                    }
                    state.Converter9!.Write(writer, value9, options);
                }
            }
            // Closes the object opened at the start. An exception from the depth check or from a
            // converter skips this line and leaves the object open in the writer.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Static table of the ten serialized members in output order; CreateState passes it to
        /// GetPropertyNames to get the encoded names. Each entry pairs a member name with its
        /// declared type. That type must match the converter requested for the same index in
        /// CreateState and the field type in State.
        /// </summary>
        private static readonly global::Valteren.Serialization.Json.GeneratedJsonProperty[] Contract = new global::Valteren.Serialization.Json.GeneratedJsonProperty[]
        {
            new("Removed", (string)null, typeof(global::System.Nullable<bool>), (global::System.Type)null, global::Valteren.Serialization.Json.GeneratedJsonPropertyKind.Property),
            new("LogIndex", (string)null, typeof(global::System.Nullable<long>), (global::System.Type)null, global::Valteren.Serialization.Json.GeneratedJsonPropertyKind.Property),
            new("TransactionIndex", (string)null, typeof(global::System.Nullable<long>), (global::System.Type)null, global::Valteren.Serialization.Json.GeneratedJsonPropertyKind.Property),
            new("TransactionHash", (string)null, typeof(global::Valteren.Core.Crypto.Hash256), (global::System.Type)null, global::Valteren.Serialization.Json.GeneratedJsonPropertyKind.Property),
            new("BlockHash", (string)null, typeof(global::Valteren.Core.Crypto.Hash256), (global::System.Type)null, global::Valteren.Serialization.Json.GeneratedJsonPropertyKind.Property),
            new("BlockNumber", (string)null, typeof(global::System.Nullable<ulong>), (global::System.Type)null, global::Valteren.Serialization.Json.GeneratedJsonPropertyKind.Property),
            new("BlockTimestamp", (string)null, typeof(global::System.Nullable<ulong>), (global::System.Type)null, global::Valteren.Serialization.Json.GeneratedJsonPropertyKind.Property),
            new("Address", (string)null, typeof(global::Valteren.Core.Address), (global::System.Type)null, global::Valteren.Serialization.Json.GeneratedJsonPropertyKind.Property),
            new("Data", (string)null, typeof(byte[]), (global::System.Type)null, global::Valteren.Serialization.Json.GeneratedJsonPropertyKind.Property),
            new("Topics", (string)null, typeof(global::Valteren.Core.Crypto.Hash256[]), (global::System.Type)null, global::Valteren.Serialization.Json.GeneratedJsonPropertyKind.Property),
        };

        /// <summary>
        /// Holds everything Write needs for one options object: the depth limit, the null-skipping
        /// flags and, for each of the ten properties, its encoded name, its typed converter and
        /// that converter's HandleNull flag. All fields are readonly and are set only in the
        /// constructor.
        /// </summary>
        internal sealed class State
        {
            public readonly int MaxDepth;
            /// <summary>
            /// When this flag is set, Write omits every property whose value is null.
            /// </summary>
            public readonly bool SkipNull;
            public readonly bool SkipDefault;
            public readonly global::System.Text.Json.JsonEncodedText Name0;
            public readonly global::System.Text.Json.Serialization.JsonConverter<global::System.Nullable<bool>> Converter0;
            public readonly bool HandleNull0;
            public readonly global::System.Text.Json.JsonEncodedText Name1;
            public readonly global::System.Text.Json.Serialization.JsonConverter<global::System.Nullable<long>> Converter1;
            public readonly bool HandleNull1;
            public readonly global::System.Text.Json.JsonEncodedText Name2;
            public readonly global::System.Text.Json.Serialization.JsonConverter<global::System.Nullable<long>> Converter2;
            public readonly bool HandleNull2;
            public readonly global::System.Text.Json.JsonEncodedText Name3;
            public readonly global::System.Text.Json.Serialization.JsonConverter<global::Valteren.Core.Crypto.Hash256> Converter3;
            public readonly bool HandleNull3;
            public readonly global::System.Text.Json.JsonEncodedText Name4;
            public readonly global::System.Text.Json.Serialization.JsonConverter<global::Valteren.Core.Crypto.Hash256> Converter4;
            public readonly bool HandleNull4;
            public readonly global::System.Text.Json.JsonEncodedText Name5;
            public readonly global::System.Text.Json.Serialization.JsonConverter<global::System.Nullable<ulong>> Converter5;
            public readonly bool HandleNull5;
            public readonly global::System.Text.Json.JsonEncodedText Name6;
            public readonly global::System.Text.Json.Serialization.JsonConverter<global::System.Nullable<ulong>> Converter6;
            public readonly bool HandleNull6;
            public readonly global::System.Text.Json.JsonEncodedText Name7;
            public readonly global::System.Text.Json.Serialization.JsonConverter<global::Valteren.Core.Address> Converter7;
            public readonly bool HandleNull7;
            public readonly global::System.Text.Json.JsonEncodedText Name8;
            public readonly global::System.Text.Json.Serialization.JsonConverter<byte[]> Converter8;
            public readonly bool HandleNull8;
            public readonly global::System.Text.Json.JsonEncodedText Name9;
            public readonly global::System.Text.Json.Serialization.JsonConverter<global::Valteren.Core.Crypto.Hash256[]> Converter9;
            public readonly bool HandleNull9;

            public State(global::System.Text.Json.JsonEncodedText[] names, global::System.Text.Json.Serialization.JsonConverter?[] converters, global::System.Text.Json.JsonSerializerOptions options)
            {
                // The depth limit comes from the shared helper rather than straight from the
                // options. Write compares it with writer.CurrentDepth before each non-null value.
                MaxDepth = global::Valteren.Serialization.Json.GeneratedJsonWriters.GetMaxDepth(options);
                global::System.Text.Json.Serialization.JsonIgnoreCondition condition = options.DefaultIgnoreCondition;
                // Example: WhenWritingDefault sets both SkipNull and SkipDefault, WhenWritingNull
                // sets SkipNull only, and Never leaves both false.
                SkipNull = condition is global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault or global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull;
                SkipDefault = options.DefaultIgnoreCondition == global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingDefault;
                // Names and converters are read by fixed index 0 to 9, so both arrays must hold at
                // least ten entries in Contract order; a shorter array throws
                // IndexOutOfRangeException here.
                Name0 = names[0];
                // Each cast turns an untyped converter into JsonConverter of its slot's type. A
                // converter of any other type in the slot throws InvalidCastException here. A null
                // slot passes the cast but throws on the HandleNull read below.
                Converter0 = (global::System.Text.Json.Serialization.JsonConverter<global::System.Nullable<bool>>)converters[0]!;
                // HandleNull is read once and stored, so Write tests a field instead of asking the
                // converter each time it meets a null value.
                HandleNull0 = Converter0.HandleNull;
                Name1 = names[1];
                Converter1 = (global::System.Text.Json.Serialization.JsonConverter<global::System.Nullable<long>>)converters[1]!;
                HandleNull1 = Converter1.HandleNull;
                Name2 = names[2];
                Converter2 = (global::System.Text.Json.Serialization.JsonConverter<global::System.Nullable<long>>)converters[2]!;
                HandleNull2 = Converter2.HandleNull;
                Name3 = names[3];
                Converter3 = (global::System.Text.Json.Serialization.JsonConverter<global::Valteren.Core.Crypto.Hash256>)converters[3]!;
                HandleNull3 = Converter3.HandleNull;
                Name4 = names[4];
                Converter4 = (global::System.Text.Json.Serialization.JsonConverter<global::Valteren.Core.Crypto.Hash256>)converters[4]!;
                HandleNull4 = Converter4.HandleNull;
                Name5 = names[5];
                Converter5 = (global::System.Text.Json.Serialization.JsonConverter<global::System.Nullable<ulong>>)converters[5]!;
                HandleNull5 = Converter5.HandleNull;
                Name6 = names[6];
                Converter6 = (global::System.Text.Json.Serialization.JsonConverter<global::System.Nullable<ulong>>)converters[6]!;
                HandleNull6 = Converter6.HandleNull;
                Name7 = names[7];
                Converter7 = (global::System.Text.Json.Serialization.JsonConverter<global::Valteren.Core.Address>)converters[7]!;
                HandleNull7 = Converter7.HandleNull;
                Name8 = names[8];
                Converter8 = (global::System.Text.Json.Serialization.JsonConverter<byte[]>)converters[8]!;
                HandleNull8 = Converter8.HandleNull;
                Name9 = names[9];
                Converter9 = (global::System.Text.Json.Serialization.JsonConverter<global::Valteren.Core.Crypto.Hash256[]>)converters[9]!;
                HandleNull9 = Converter9.HandleNull;
            }
        }
    }
}
