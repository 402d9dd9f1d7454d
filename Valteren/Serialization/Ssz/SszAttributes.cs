using System;

namespace Valteren.Serialization.Ssz;

/// <summary>
/// Marks an SSZ container. The first argument marks a one-field wrapper that is encoded and
/// hashed as its field alone.
/// </summary>
[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct, Inherited = false)]
public sealed class SszContainerAttribute(
    bool expandRoot = false,
    bool nullableWrapper = false,
    bool isStableContainer = false,
    bool explicitLayout = false,
    bool isProgressive = false) : Attribute
{
    public bool ExpandRoot { get; } = expandRoot;
    public bool NullableWrapper { get; } = nullableWrapper;
    public bool IsStableContainer { get; } = isStableContainer;
    public bool ExplicitLayout { get; } = explicitLayout;
    public bool IsProgressive { get; } = isProgressive;
}

/// <summary>A list field with at most <c>limit</c> (also written <c>maxCount</c>) elements.</summary>
[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
public sealed class SszListAttribute(ulong limit = 0, ulong maxCount = 0) : Attribute
{
    public ulong Limit { get; } = limit != 0 ? limit : maxCount;
}

/// <summary>A vector field of exactly <c>length</c> elements.</summary>
[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
public sealed class SszVectorAttribute(int length) : Attribute
{
    public int Length { get; } = length;
}

/// <summary>Fixes the field's position in the container.</summary>
[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
public sealed class SszFieldAttribute(int index) : Attribute
{
    public int Index { get; } = index;
}

/// <summary>A list without a limit, merkleized progressively (EIP-7916).</summary>
[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
public sealed class SszProgressiveListAttribute : Attribute;
