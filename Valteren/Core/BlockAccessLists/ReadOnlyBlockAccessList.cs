namespace Valteren.Core.BlockAccessLists;

/// <summary>A decoded block access list (EIP-7928): the accounts the block touches, in the list's order.</summary>
public sealed class ReadOnlyBlockAccessList(Address[] accounts)
{
    public IReadOnlyList<Address> Accounts { get; } = accounts;
}
