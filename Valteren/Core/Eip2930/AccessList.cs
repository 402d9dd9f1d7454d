/*
 * Holds an EIP-2930 access list as an array of address and key-array pairs. Each pair is handed
 * out with its keys wrapped in a struct enumerable, so callers can iterate the keys but never get
 * the array itself.
 */
using System.Collections;
using System.Collections.Generic;
using Valteren.Int256;

namespace Valteren.Core.Eip2930;

/// <summary>An EIP-2930 access list: addresses, each with the storage keys it touches.</summary>
public class AccessList : IEnumerable<(Address Address, AccessList.StorageKeysEnumerable StorageKeys)>
{
    public static readonly AccessList Empty = new([]);

    private readonly (Address Address, UInt256[] StorageKeys)[] _items;

    public AccessList((Address Address, UInt256[] StorageKeys)[] items) => _items = items;

    public IEnumerator<(Address Address, StorageKeysEnumerable StorageKeys)> GetEnumerator()
    {
        foreach ((Address address, UInt256[] keys) in _items) yield return (address, new StorageKeysEnumerable(keys));
    }

    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

    /// <summary>The storage keys of one address.</summary>
    public readonly struct StorageKeysEnumerable(UInt256[] keys) : IEnumerable<UInt256>
    {
        /// <summary>
        /// A default struct has a null key array, and it then enumerates no keys rather than
        /// throwing.
        /// </summary>
        public IEnumerator<UInt256> GetEnumerator() => ((IEnumerable<UInt256>)(keys ?? [])).GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
