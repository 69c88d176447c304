/*
 * Positional records carry invoice issue, bulk issue and payment request data; a bulk request
 * wraps a list of single issue requests.
 */
using System;
using System.Collections.Generic;

namespace IxroVel.Core.DTOs;

public record IssueInvoiceRequestDto(
    string ClientCode,
    string InvoiceNumber,
    DateTime? IssueDate,
    DateTime? DueDate,
    decimal Amount,
    string Description,
    string? PdfUrl = null,
    int ExtendMonths = 1
);

public record BulkIssueInvoicesDto(List<IssueInvoiceRequestDto> Invoices);

/// <summary>
/// Payment date may be null; if the optional arguments are omitted, the receipt URL is null and
/// ExtendMonths is 1.
/// </summary>
public record PayInvoiceRequestDto(
    string InvoiceNumber,
    string ReceiptNumber,
    DateTime? PaymentDate,
    decimal Amount,
    string? ReceiptPdfUrl = null,
    int ExtendMonths = 1
);
