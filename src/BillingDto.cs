namespace IxroVel.Core.DTOs;

/// <summary>
/// Resumen de facturación de un cliente
/// </summary>
public record ClientBillingSummaryDto(
    Guid ClientId,
    string ClientName,
    string ClientCode,
    string PlanName,
    decimal PlanPrice,
    
    // Cuotas
    int DailyLimit,
    int DailyUsed,
    int MonthlyLimit,
    int MonthlyUsed,
    
    // Estado de pago
    DateTime? NextDueDate,
    int DaysUntilDue,
    bool IsPaid,
    bool IsWarningPeriod,
    bool IsPastDue,
    bool IsQuotaWarning,
    
    // Último pago
    DateTime? LastPaymentDate,
    decimal? LastPaymentAmount,
    string? LastInvoiceNumber,
    
    // Facturación pendiente
    bool HasPendingInvoices = false,
    int PendingInvoicesCount = 0
);

/// <summary>
/// Historial de pago
/// </summary>
public record ClientPaymentDto(
    Guid Id,
    Guid ClientId,
    string ClientName,
    decimal Amount,
    string InvoiceNumber,
    DateTime PaymentDate,
    int ExtendMonths,
    DateTime NewDueDate,
    string RegisteredBy,
    string? PdfUrl,
    DateTime CreatedAt
);
