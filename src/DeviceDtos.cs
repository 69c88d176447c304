/*
 * Immutable records carrying device self-registration replies, heartbeat reports and a full device
 * view; they hold data only, with DeviceStatus taken from the imported enums.
 */
using IxroVel.Core.Enums;

namespace IxroVel.Core.DTOs;

// ===== Device Self-Registration DTOs =====

public record DeviceRegisterResponseDto(
    bool Success,
    string Message,
    Guid? DeviceId,
    Guid? PhoneLineId,
    string? ClientName,
    string? LineAlias
);

/// <summary>
/// IsServiceActive defaults to true, so a heartbeat built without that argument reports the service
/// as active.
/// </summary>
public record DeviceHeartbeatRequestDto(
    Guid DeviceId,
    int BatteryLevel,
    string AppVersion,
    bool IsServiceActive = true
);

public record DeviceDto(
    Guid Id,
    Guid PhoneLineId,
    string PhoneNumber,
    string? ClientName,
    string? DeviceHardwareId,
    string? DeviceModel,
    string? AppVersion,
    DeviceStatus Status,
    int BatteryLevel,
    bool IsAutoServiceActive,
    DateTime LastHeartbeat,
    DateTime RegisteredAt
);
