/*
 * Immutable record holding a client's profile, subscription plan, SMS limits and current usage
 * counts.
 */
namespace IxroVel.Core.DTOs;

/// <summary>
/// The last three parameters are optional and default to null when callers omit them.
/// </summary>
public record ClientDto(
    Guid Id,
    string Name,
    string Code,
    string? Email,
    string PhoneNumber,
    bool IsActive,
    DateTime CreatedAt,
    int ActivePhoneLinesCount,
    bool HasPasswordSet,
    Guid? SubscriptionPlanId,
    string? SubscriptionPlanName,
    int DailySmsLimit,
    int MonthlySmsLimit,
    int DailySmsUsed,
    int MonthlySmsUsed,
    int? CustomDailySmsLimit = null,
    int? CustomMonthlySmsLimit = null,
    DateTime? NextDueDate = null
);
