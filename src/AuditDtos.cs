/*
 * Immutable record types carrying audit data: a single logged event with its actor, origin and
 * outcome, and a set of summary counts.
 */
namespace IxroVel.Core.DTOs;

/// <summary>
/// ClientId, Latitude and Longitude are nullable, so an event can omit them.
/// </summary>
public record AuditLogDto(
    Guid Id,
    DateTime Timestamp,
    string UserType,
    string UsernameOrCode,
    string PerformerUsername,
    Guid? ClientId,
    string Action,
    string Module,
    string Details,
    string IpAddress,
    string UserAgent,
    string Location,
    double? Latitude,
    double? Longitude,
    bool IsSuccess);

public record AuditSummaryDto(
    int TotalEvents,
    int LoginsToday,
    int FailedAttemptsToday,
    int UniqueIpsToday);
