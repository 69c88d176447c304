namespace IxroVel.Core.DTOs;

/// <summary>
/// Request to assign / change subscription plan for a client.
/// </summary>
public record AssignSubscriptionPlanDto(
    Guid ClientId,
    Guid SubscriptionPlanId,
    int? CustomDailySmsLimit = null,
    int? CustomMonthlySmsLimit = null,
    int? CustomMaxPhoneLines = null,
    DateTime? NextDueDate = null
);
