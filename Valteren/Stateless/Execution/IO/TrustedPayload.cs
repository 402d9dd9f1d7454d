/*
 * Bundles a block source with its witness, encoded transactions, hint bytes, identifiers and spec
 * provider into one immutable value.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Valteren.Consensus.Stateless;
using Valteren.Core;
using Valteren.Core.Crypto;
using Valteren.Core.Specs;

namespace Valteren.Stateless.Execution.IO;

/// <summary>
/// GetBlock defers building the Block until a caller invokes it.
/// </summary>
internal readonly record struct TrustedPayload(
    Func<Block> GetBlock,
    Witness Witness,
    byte[][] EncodedTransactions,
    byte[] SenderHints,
    byte[] RecoveryHints,
    ulong ChainId,
    ushort SchemaId,
    Hash256 BlockHash,
    ISpecProvider SpecProvider);
