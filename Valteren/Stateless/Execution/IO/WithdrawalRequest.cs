using System;
using System.Buffers.Binary;
using Valteren.Core;
using Valteren.Core.ExecutionRequest;
using Valteren.Serialization.Ssz;

namespace Valteren.Stateless.Execution.IO;

/// <summary>
/// Fixed-size SSZ container for the EIP-7685 <c>WithdrawalRequest</c> (76 bytes).
/// </summary>
[SszContainer(false)]
public partial struct WithdrawalRequest
{
    /// <summary>
    /// From rejects any other type, and ToExecutionRequest always writes this one.
    /// </summary>
    private const byte WithdrawalRequestType = 1;

    /// <summary>
    /// The 20-byte execution-layer address that submitted the request.
    /// </summary>
    public Address SourceAddress { get; set; }

    /// <summary>
    /// The 48-byte BLS public key of the originating validator.
    /// </summary>
    [SszVector(48)]
    public ReadOnlyMemory<byte> ValidatorPublicKey { get; set; }

    /// <summary>
    /// Withdrawal amount in Gwei. Encoded as 8-byte little-endian.
    /// </summary>
    public ulong Amount { get; set; }

    /// <summary>
    /// Parses the 76-byte <c>WithdrawalRequest</c> portion of an
    /// execution request (EIP-7685, <c>requestType = 0x01</c>) into the typed struct.
    /// </summary>
    /// <param name="request">A well formed withdrawal request for the given block.</param>
    /// <exception cref="ArgumentOutOfRangeException">
    /// <paramref name="request"/> isn't a valid withdrawal request.
    /// </exception>
    /// <exception cref="ArgumentNullException">
    /// <paramref name="request"/> is <see langword="null"/>.
    /// </exception>
    public static WithdrawalRequest From(ExecutionRequest request)
    {
        ArgumentNullException.ThrowIfNull(request);
        ArgumentOutOfRangeException.ThrowIfNotEqual(request.RequestType, WithdrawalRequestType, nameof(request.RequestType));
        // A null RequestData counts as length 0, so it fails this check instead of throwing on the
        // slices below.
        ArgumentOutOfRangeException.ThrowIfNotEqual(request.RequestData?.Length ?? 0, 76, nameof(request.RequestData));

        // ValidatorPublicKey slices this memory instead of copying, so it shares the request's
        // buffer.
        ReadOnlyMemory<byte> requestMemory = request.RequestData;
        ReadOnlySpan<byte> requestData = requestMemory.Span;
        return new WithdrawalRequest
        {
            SourceAddress = new Address(requestData[..20]),
            ValidatorPublicKey = requestMemory.Slice(20, 48),
            Amount = BinaryPrimitives.ReadUInt64LittleEndian(requestData.Slice(68, 8))
        };
    }

    /// <summary>
    /// Serialise into the runtime <see cref="ExecutionRequest"/> envelope per EIP-7685.
    /// </summary>
    public readonly ExecutionRequest ToExecutionRequest()
    {
        // Layout: bytes 0-19 address, 20-67 public key, 68-75 amount, so 20 + 48 + 8 = 76.
        byte[] data = new byte[76];
        Span<byte> dataSpan = data.AsSpan();
        SourceAddress.Bytes.CopyTo(dataSpan);
        // A key shorter than 48 bytes leaves the rest of its field zero.
        ValidatorPublicKey.Span.CopyTo(dataSpan[20..]);
        BinaryPrimitives.WriteUInt64LittleEndian(dataSpan[68..], Amount);

        return new ExecutionRequest
        {
            RequestType = WithdrawalRequestType,
            RequestData = data
        };
    }
}
