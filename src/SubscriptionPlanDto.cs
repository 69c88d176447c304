/*
 * Describes a saved plan by its Id; ClientCount is zero unless supplied.
 */
namespace IxroVel.Core.DTOs
{
    public record SubscriptionPlanDto(
    Guid Id,
    string Name,
    string Code,
    int DailySmsLimit,
    int MonthlySmsLimit,
    int MaxPhoneLines,
    decimal MonthlyPrice,
    bool IsActive,
    int ClientCount = 0 // Optional
);
}
