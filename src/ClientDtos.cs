namespace IxroVel.Core.DTOs;

/// <summary>
/// Creation request for a client.
/// </summary>
/// <param name="Name">Display name.</param>
/// <param name="Code">Short code of the client.</param>
/// <param name="Email">Primary contact email.</param>
/// <param name="PhoneNumber">Optional contact number.</param>
/// <param name="SubscriptionPlanId">Optional plan to attach on creation.</param>
/// <param name="CustomDailySmsLimit">Override of the plan daily limit for this client.</param>
/// <param name="CustomMonthlySmsLimit">Override of the plan monthly limit for this client.</param>
public record CreateClientDto(
    string Name,
    string Code,
    string Email,
    string? PhoneNumber = null,
    Guid? SubscriptionPlanId = null,
    int? CustomDailySmsLimit = null,
    int? CustomMonthlySmsLimit = null);

/// <summary>
/// Update payload for a client.
/// </summary>
public record UpdateClientDto(
    string Name,
    string Code,
    string Email,
    string? PhoneNumber,
    bool IsActive,
    Guid? SubscriptionPlanId = null,
    int? CustomDailySmsLimit = null,
    int? CustomMonthlySmsLimit = null);
