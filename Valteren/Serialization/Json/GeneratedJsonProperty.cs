using System;

namespace Valteren.Serialization.Json;

/// <summary>
/// One entry of a generated writer's contract: the CLR member name, the JSON name if an attribute fixes it, the member
/// type, and the member's own converter type if it has one.
/// </summary>
public sealed record GeneratedJsonProperty(string Name, string? JsonName, Type PropertyType, Type? ConverterType, GeneratedJsonPropertyKind Kind);

/// <summary>
/// How a contract entry is written. <see cref="Property"/> and <see cref="Single"/> are the names two versions of the
/// writer generator give the same kind: one member written as one JSON property.
/// </summary>
public enum GeneratedJsonPropertyKind
{
    Property,
    Single,
}
