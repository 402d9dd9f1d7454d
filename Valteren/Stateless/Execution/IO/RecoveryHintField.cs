/*
 * Five consecutive int values, Message through RecoveryId, naming the recovery hint fields.
 */
namespace Valteren.Stateless.Execution.IO;

internal enum RecoveryHintField : int
{
    Message = 0,
    Signature = 1,
    Key = 2,
    Y = 3,
    RecoveryId = 4
}
