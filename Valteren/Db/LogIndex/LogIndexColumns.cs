namespace Valteren.Db.LogIndex;

public enum LogIndexColumns
{
    /// <summary>Coverage, the anchor hash and one identity record per block (<c>'b'</c> + big-endian number: hash, parent hash).</summary>
    Meta,

    /// <summary>Per address (<c>'a'</c> + address), the ascending numbers of the blocks whose logs name it.</summary>
    Addresses,

    /// <summary>Owned by users that keep their own records beside the index.</summary>
    AddressTraceMeta,
}
