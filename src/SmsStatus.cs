namespace IxroVel.Core.Enums;

/// <summary>
/// State of a queued SMS; a message starts as Pending.
/// </summary>
public enum SmsStatus
{
    Pending,
    Sending,
    Sent,
    Failed
}
