/*
 * Batches messages under one phone line; IsTest defaults to false.
 */
namespace IxroVel.Core.DTOs
{
    public record BulkClientSmsRequestDto(
        Guid PhoneLineId,
        List<BulkClientSmsItemDto> Messages,
        bool IsTest = false
    );
}
