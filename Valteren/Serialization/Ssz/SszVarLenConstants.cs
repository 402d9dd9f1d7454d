namespace Valteren.Serialization.Ssz;

public static class SszVarLenConstants
{
    /// <summary>Size of an SSZ offset: a 4-byte little-endian integer.</summary>
    public const int LengthSize = 4;
}
