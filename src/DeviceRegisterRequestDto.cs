namespace IxroVel.Core.DTOs;

/// <summary>
/// Registration request sent by a device.
/// </summary>
/// <param name="PhoneNumber">SIM phone number.</param>
/// <param name="HardwareId">Hardware identifier of the device.</param>
/// <param name="Model">Device model.</param>
/// <param name="AppVersion">Version of the device app.</param>
public record DeviceRegisterRequestDto(
    string PhoneNumber,
    string HardwareId,
    string Model,
    string AppVersion);
