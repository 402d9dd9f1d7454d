/*
 * Three byte-sized validation outcomes; default(ValidationResult) is Success because Success
 * equals zero.
 */
namespace Valteren.Merge.Plugin.Data;

public enum ValidationResult : byte
{
    Success = 0,
    Fail = 1,
    Invalid = 2
}
