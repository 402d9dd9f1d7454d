using Valteren.Core;
using Valteren.Core.Crypto;

namespace Valteren.Db.LogIndex;

/// <summary>A block to index: its number, hash and, per transaction in block order, its logs.</summary>
public sealed record LogIndexBlock(int Number, Hash256 Hash, LogEntry[][] Transactions);
