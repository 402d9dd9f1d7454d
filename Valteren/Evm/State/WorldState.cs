using System.Collections.Immutable;
using System.Numerics;
using Valteren.Core;

namespace Valteren.Evm.State;

/// <summary>An account: balance in wei, nonce, code and the storage slots that are not zero.</summary>
public sealed record Account(BigInteger Balance, BigInteger Nonce, byte[] Code, ImmutableDictionary<BigInteger, byte[]> Storage)
{
    public static readonly Account Empty = new(BigInteger.Zero, BigInteger.Zero, [], ImmutableDictionary<BigInteger, byte[]>.Empty);

    /// <summary>No balance, nonce, code or storage: such an account is not kept (EIP-161).</summary>
    public bool IsEmpty => Balance.IsZero && Nonce.IsZero && Code.Length == 0 && Storage.IsEmpty;
}

/// <summary>
/// The accounts at one point of the chain, held in memory. A state is never changed: <see cref="With"/> gives a new
/// one that shares what did not change, so the state before each transaction of a block can be kept.
/// </summary>
public sealed class WorldState(ImmutableDictionary<Address, Account> accounts)
{
    public static readonly WorldState Empty = new(ImmutableDictionary<Address, Account>.Empty);

    public Account this[Address address] => accounts.GetValueOrDefault(address, Account.Empty);

    /// <summary>This state with <paramref name="changes"/> applied; an account that ends empty is removed.</summary>
    public WorldState With(IEnumerable<(Address Address, Account Account)> changes)
    {
        ImmutableDictionary<Address, Account>.Builder builder = accounts.ToBuilder();
        foreach ((Address address, Account account) in changes)
        {
            if (account.IsEmpty) builder.Remove(address);
            else builder[address] = account;
        }

        return new WorldState(builder.ToImmutable());
    }
}
