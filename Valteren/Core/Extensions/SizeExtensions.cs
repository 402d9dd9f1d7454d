/*
 * Gives int and long a MiB property: the value times 1,048,576, as a long.
 */
namespace Valteren.Core.Extensions;

/// <summary>Byte sizes: <c>1.MiB</c> is 1,048,576.</summary>
public static class SizeExtensions
{
    extension(int value)
    {
        // The long operands keep 4096.MiB at 4,294,967,296 instead of overflowing int.
        public long MiB => value * 1024L * 1024L;
    }

    extension(long value)
    {
        public long MiB => value * 1024L * 1024L;
    }
}
