namespace IxroVel.Core.DTOs
{
    /// <summary>
    /// One item per recipient; ExternalErpReference travels with it for matching replies.
    /// </summary>
    public record BulkClientSmsItemDto(
        string RecipientNumber,
        string RecipientName,
        string MessageBody,
        string ExternalErpReference // So they can match it back in their own ERP system later
    );
}
