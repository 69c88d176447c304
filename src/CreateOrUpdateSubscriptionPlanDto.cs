/*
 * Holds a plan's editable fields and limits; IsActive defaults to true.
 */
namespace IxroVel.Core.DTOs
{
public record CreateOrUpdateSubscriptionPlanDto(
    string Name,
    string Code,
    int DailySmsLimit,
    int MonthlySmsLimit,
    int MaxPhoneLines,
    decimal MonthlyPrice,
    bool IsActive = true
);
}
