namespace IxroVel.Core.DTOs;

/// <summary>
/// Used by Admin Portal to manually record a client payment (extends subscription period).
/// </summary>
public record RecordClientPaymentDto(
    Guid ClientId,
    decimal Amount,
    string ReceiptNumber,
    string? InvoiceNumber = null,
    string? ReceiptPdfUrl = null,
    DateTime? PaymentDate = null,
    int ExtendMonths = 1
);

/// <summary>
/// Used by ERP integration to push payment data server-to-server.
/// </summary>
public record ErpRecordPaymentDto(
    string ClientCode,
    string ReceiptNumber,
    decimal Amount,
    string? InvoiceNumber = null,
    string? ReceiptPdfUrl = null,
    DateTime? PaymentDate = null,
    int ExtendMonths = 1
);
