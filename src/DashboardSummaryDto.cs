namespace IxroVel.Core.DTOs;

/// <summary>
/// Aggregated metrics for the dashboard.
/// </summary>
public record DashboardSummaryDto(
    int TotalClients,
    int ActivePhoneLines,
    int ConnectedDevices,
    int TotalPendingSms,
    int TotalSendingSms,
    int TotalSentSmsToday,
    int TotalFailedSmsToday,
    decimal TotalMrr = 0m,
    decimal PendingReceivables = 0m,
    decimal CollectedThisMonth = 0m);
