/*
 * Records carry SMS data across the API: single and batched enqueue requests, a full message view
 * with status, retry count and timestamps, a reduced view of a pending message, and a status
 * change keyed by message id.
 */
using System;
using System.Collections.Generic;
using IxroVel.Core.Enums;

namespace IxroVel.Core.DTOs;

// ========================
// ERP → API DTOs
// ========================

/// <summary>
/// ERP enqueues an SMS for sending.
/// </summary>
public record EnqueueSmsRequestDto(
    string RecipientNumber,
    string RecipientName,
    string MessageBody,
    string ExternalErpReference,
    Guid? PhoneLineId,
    string SourcePhoneNumber
);

public record BulkEnqueueSmsRequestDto(
    List<EnqueueSmsRequestDto> Messages
);

/// <summary>
/// Only SentAt and ErrorMessage may be null here.
/// </summary>
public record SmsMessageDto(
    Guid Id,
    Guid PhoneLineId,
    string SourcePhoneNumber,
    string ClientName,
    string RecipientNumber,
    string RecipientName,
    string MessageBody,
    string ExternalErpReference,
    SmsStatus Status,
    int RetryCount,
    DateTime ScheduledAt,
    DateTime? SentAt,
    string? ErrorMessage,
    DateTime CreatedAt
);

public record PendingSmsResponseDto(
    Guid SmsId,
    string RecipientNumber,
    string RecipientName,
    string MessageBody,
    DateTime ScheduledAt
);

/// <summary>
/// ErrorMessage is nullable, so a status change can carry no error text.
/// </summary>
public record UpdateSmsStatusDto(
    Guid SmsId,
    SmsStatus Status,
    string? ErrorMessage
);
