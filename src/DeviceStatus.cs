namespace IxroVel.Core.Enums;

/// <summary>
/// Connection state of a phone device.
/// </summary>
public enum DeviceStatus
{
    Online,
    Offline
}
