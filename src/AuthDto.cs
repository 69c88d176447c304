/*
 * Declares immutable positional records carrying client invoice data, operator login settings and
 * outgoing SMS request details; they hold values only, with no validation.
 */
namespace IxroVel.Core.DTOs;

/// <summary>
/// Only ShortCode has a default; nullable fields such as PaidAmount must still be passed
/// explicitly.
/// </summary>
public record ClientInvoiceDto(
    Guid Id,
    Guid ClientId,
    string ClientName,
    string ClientCode,
    string InvoiceNumber,
    DateTime IssueDate,
    DateTime DueDate,
    decimal Amount,
    string? Description,
    string Status,
    string? PdfUrl,
    string? ReceiptNumber,
    DateTime? PaymentDate,
    decimal? PaidAmount,
    string? ReceiptPdfUrl,
    int ExtendMonths,
    string RegisteredBy,
    DateTime CreatedAt,
    string? ShortCode = null
);

public record SetOperatorCredentialsDto(string Username, string Password, bool IsEnabled);

public record SendClientSmsRequestDto(
    Guid PhoneLineId,
    string RecipientNumber,
    string? RecipientName,
    string MessageBody,
    string? ExternalErpReference,
    bool IsTest = false
);
