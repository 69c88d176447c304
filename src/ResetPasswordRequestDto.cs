/*
 * Immutable record bundling an email or code, a reset token and a new password.
 */
namespace IxroVel.Core.DTOs;

public record ResetPasswordRequestDto(
    string EmailOrCode,
    string ResetToken,
    string NewPassword
);
