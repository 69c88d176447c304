namespace IxroVel.Core.DTOs;

/// <summary>
/// Data transfer object for PhoneLine entity.
/// </summary>
public record PhoneLineDto(
    Guid Id,
    Guid ClientId,
    string ClientName,
    string PhoneNumber,
    string? Alias,
    bool IsActive,
    DateTime CreatedAt,
    bool IsDeviceAttached,
    string? DeviceModel,
    DateTime? LastHeartbeat,
    bool IsOnline,
    string? DeviceStatusText,
    bool IsAutoServiceActive,
    string? AutoServiceStatusText,
    bool IsSystemGateway = false,
    bool IsVerified = false,
    string? OperatorUsername = null,
    bool IsOperatorEnabled = false);

/// <summary>
/// Data transfer object for creating a new phone line.
/// </summary>
public record CreatePhoneLineDto(
    Guid ClientId,
    string PhoneNumber,
    string? Alias,
    bool IsSystemGateway = false);

/// <summary>
/// Data transfer object for updating an existing phone line.
/// </summary>
public record UpdatePhoneLineDto(
    string? Alias,
    bool IsActive,
    Guid? ClientId,
    bool IsSystemGateway = false);
