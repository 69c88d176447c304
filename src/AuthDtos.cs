/*
 * Immutable records for login requests and replies, and for password-reset requests.
 */
namespace IxroVel.Core.DTOs;

public record LoginRequestDto(string EmailOrCode, string Password);
/// <summary>
/// Nullable fields such as Token, ClientId and Role can be left null, and Username defaults to an
/// empty string when omitted.
/// </summary>
public record LoginResponseDto(
    bool Success,
    string Message,
    string? Token,
    Guid? ClientId,
    string? Role,
    string? ClientName,
    string? Email,
    string Username = ""
);
public record ForgotPasswordRequestDto(string EmailOrCode);
