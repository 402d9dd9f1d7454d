/*
 * What RlpReader throws for malformed or non-canonical input; it carries only a message.
 */
using System;

namespace Valteren.Serialization.FluentRlp;

public class RlpReaderException(string message) : Exception(message);
