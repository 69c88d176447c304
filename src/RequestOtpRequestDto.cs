namespace IxroVel.Core.DTOs
{
    /// <summary>
    /// DTO for OTP request from users
    /// </summary>
    public record RequestOtpRequestDto(
        string PhoneNumber);
}
