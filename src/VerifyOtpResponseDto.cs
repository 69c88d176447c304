/*
 * Reports the result of an OTP check; PhoneLineId may be null.
 */
namespace IxroVel.Core.DTOs
{
    public record VerifyOtpResponseDto(
     bool Success,
     string Message,
     Guid? PhoneLineId
 );
}
