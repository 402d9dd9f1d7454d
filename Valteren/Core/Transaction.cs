/*
 * Holds the fields of every transaction type in one mutable class. Capability flags such as
 * Supports1559, SupportsBlobs and SupportsFrames are derived from Type, and the fee getters use
 * those flags to pick which stored value applies.
 */
using System;
using System.Text.Json.Serialization;
using Valteren.Core.Crypto;
using Valteren.Core.Eip2930;
using Valteren.Int256;

namespace Valteren.Core;

/// <summary>A transaction of any type, as decoded from the chain or the pool.</summary>
public class Transaction
{
    private UInt256 _value;

    public ulong? ChainId { get; set; }
    public TxType Type { get; set; }
    public bool IsAnchorTx { get; set; }

    /// <summary>Deposit transactions (rollups): the hash identifying the deposit's source.</summary>
    public Hash256? SourceHash { get; set; }

    /// <summary>Deposit transactions (rollups): the value minted on the layer 2.</summary>
    public UInt256 Mint { get; set; }

    public bool IsOPSystemTransaction { get; set; }
    public ulong Nonce { get; set; }

    /// <summary>The gas price of legacy and access-list transactions; the priority fee of EIP-1559 ones.</summary>
    public UInt256 GasPrice { get; set; }

    public UInt256? GasBottleneck { get; set; }
    /// <summary>
    /// The priority fee and the legacy gas price share the GasPrice storage.
    /// </summary>
    public UInt256 MaxPriorityFeePerGas => GasPrice;
    public UInt256 DecodedMaxFeePerGas { get; set; }
    /// <summary>
    /// Below EIP1559, and for deposits, this falls back to GasPrice. A legacy transaction priced at
    /// 20 gwei reports 20 gwei as both its max fee and its priority fee.
    /// </summary>
    public UInt256 MaxFeePerGas => Supports1559 ? DecodedMaxFeePerGas : GasPrice;
    /// <summary>
    /// These comparisons rely on the byte order of TxType. DepositTx (0x7E) sorts above every other
    /// type, so it is excluded explicitly.
    /// </summary>
    public bool SupportsAccessList => Type >= TxType.AccessList && Type != TxType.DepositTx;
    public bool Supports1559 => Type >= TxType.EIP1559 && Type != TxType.DepositTx;
    public bool SupportsBlobs => Type == TxType.Blob;
    public bool SupportsAuthorizationList => Type == TxType.SetCode;
    public bool SupportsFrames => Type == TxType.Frame;
    /// <summary>
    /// A blob-type transaction with a null or empty hash list does not carry blobs, because a null
    /// Length compares false.
    /// </summary>
    public bool CarriesBlobs => SupportsBlobs && BlobVersionedHashes?.Length > 0;
    public ulong GasLimit { get; set; }

    /// <summary>
    /// Excluded from JSON, like BlockGasUsed below.
    /// </summary>
    [JsonIgnore]
    public ulong SpentGas { get; set; }

    [JsonIgnore]
    public ulong BlockGasUsed { get; set; }

    public Address? To { get; set; }

    public UInt256 Value
    {
        get => _value;
        set => _value = value;
    }

    /// <summary>
    /// Returns a reference to the backing field, so writes through it are seen by Value without a
    /// copy.
    /// </summary>
    [JsonIgnore]
    public ref UInt256 ValueRef => ref _value;

    public ReadOnlyMemory<byte> Data { get; set; }
    public Address? SenderAddress { get; set; }
    public Signature? Signature { get; set; }
    public bool IsSigned => Signature is not null;
    public bool IsContractCreation => To is null;
    public bool IsMessageCall => To is not null;
    /// <summary>
    /// A frame transaction without To is not counted as creating a top-level contract.
    /// </summary>
    public bool CreatesTopLevelContract => IsContractCreation && !SupportsFrames;
    public bool HasAuthorizationList => SupportsAuthorizationList && AuthorizationList?.Length > 0;
    public Hash256? Hash { get; set; }

    /// <summary>When the pool first saw the transaction.</summary>
    public UInt256 Timestamp { get; set; }

    public int DataLength => Data.Length;
    public AccessList? AccessList { get; set; }
    public UInt256? MaxFeePerBlobGas { get; set; }
    public UInt256 MaxFee { get; set; }
    public byte[]?[]? BlobVersionedHashes { get; set; }

    /// <summary>Blobs, commitments and proofs of a blob transaction in its network form.</summary>
    public object? NetworkWrapper { get; set; }

    public AuthorizationTuple[]? AuthorizationList { get; set; }
    public TxFrame[]? Frames { get; set; }
    public TxFrameSignature[]? FrameSignatures { get; set; }
    public Address? PayerAddress { get; set; }
    public UInt256? PayerExposure { get; set; }
    public virtual ulong? PersistedExpiryDeadline => null;
    public virtual Address? PersistedPaymaster => null;
    public UInt256[]? NonceKeys { get; set; }
    public (int, int) FrameCalldataStats { get; set; }
    public bool IsServiceTransaction { get; set; }
    public ulong PoolIndex { get; set; }
    /// <summary>
    /// True only for the blob type.
    /// </summary>
    public bool MayHaveNetworkForm => SupportsBlobs;

    [JsonIgnore]
    public object? IntrinsicGasMemo;
}
