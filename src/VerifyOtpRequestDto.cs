namespace IxroVel.Core.DTOs
{
    /// <summary>
    /// DTO for OTP verification
    /// </summary>
    public record VerifyOtpRequestDto(
        string PhoneNumber,
        
        string OtpCode);
}
