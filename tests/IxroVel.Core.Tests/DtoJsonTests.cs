/*
 * Checks that the DTO records come back equal after a trip through System.Text.Json with default
 * options, and which value each member takes when its property is missing from the JSON.
 * WriteAndRead serializes a record to a JSON object, removes the named properties and deserializes
 * the rest. Each test then compares the result with a `with` copy holding the value it expects for
 * the removed members. AssertRoundTrips covers records that are sent whole. The tests share only
 * the fixed timestamp Now.
 */
using System.Text.Json;
using IxroVel.Core.DTOs;
using IxroVel.Core.Enums;
using Xunit;

namespace IxroVel.Core.Tests;

/// <summary>
/// Each job's shapes moved through System.Text.Json with its default options, as the service does.
/// </summary>
public class DtoJsonTests
{
    /// <summary>
    /// A fixed UTC instant keeps every record deterministic, so value equality after the trip
    /// depends only on the serializer.
    /// </summary>
    private static readonly DateTime Now = new(2026, 12, 13, 9, 30, 0, DateTimeKind.Utc);

    /// <summary>Writes the record as JSON, leaves out the named members and reads it back.</summary>
    private static T WriteAndRead<T>(T record, params string[] omitted)
    {
        // The record must serialize as a JSON object for AsObject to succeed; default options
        // apply no naming policy, so the omitted names are the C# property names as written.
        var json = JsonSerializer.SerializeToNode(record)!.AsObject();
        // Remove returns false when no such property exists, so the assert, labelled with the
        // name, fails on a misspelled or renamed member instead of silently testing nothing.
        foreach (var name in omitted)
            Assert.True(json.Remove(name), name);
        // Reading from the edited node means each removed member takes whatever value
        // deserialization gives an absent property.
        return json.Deserialize<T>()!;
    }

    /// <summary>
    /// Each object is written and read by its runtime type from GetType, so one call can mix record
    /// types; record equality then compares every member.
    /// </summary>
    private static void AssertRoundTrips(params object[] records)
    {
        foreach (var record in records)
            Assert.Equal(record, JsonSerializer.Deserialize(JsonSerializer.Serialize(record, record.GetType()), record.GetType()));
    }

    [Fact]
    public void SignInAndOtp()
    {
        var login = new LoginResponseDto(true, "OK", "jwt", Guid.NewGuid(), "Client", "Acme", "a@acme.test", "acme");

        // A missing Username is expected to read back as an empty string, not null.
        Assert.Equal(login with { Username = "" }, WriteAndRead(login, "Username"));
        AssertRoundTrips(new LoginRequestDto("C001", "secret"), new ForgotPasswordRequestDto("C001"),
            new ResetPasswordRequestDto("C001", "token", "new-secret"), new RequestOtpRequestDto("+50760000000"),
            new VerifyOtpRequestDto("+50760000000", "123456"), new VerifyOtpResponseDto(true, "Verified", Guid.NewGuid()));
    }

    [Fact]
    public void ClientsAndCredentials()
    {
        var client = new ClientDto(Guid.NewGuid(), "Acme", "C001", null, "+50760000000", true, Now, 2, true, null, null,
            100, 3000, 5, 50, 200, 6000, Now);

        // The two optional SMS limits and the due date all read back as null when absent.
        Assert.Equal(client with { CustomDailySmsLimit = null, CustomMonthlySmsLimit = null, NextDueDate = null },
            WriteAndRead(client, "CustomDailySmsLimit", "CustomMonthlySmsLimit", "NextDueDate"));
        AssertRoundTrips(new CreateClientDto("Acme", "C001", "a@acme.test", null, Guid.NewGuid(), 200),
            new UpdateClientDto("Acme", "C001", "a@acme.test", null, false), new SetClientCredentialsDto("a@acme.test", "secret"),
            new SetOperatorCredentialsDto("operator", "secret", true));
    }

    [Fact]
    public void SubscriptionPlans()
    {
        var plan = new SubscriptionPlanDto(Guid.NewGuid(), "Basic", "B", 100, 3000, 1, 19.99m, true, 7);
        var request = new CreateOrUpdateSubscriptionPlanDto("Basic", "B", 100, 3000, 1, 19.99m, false);

        // A missing ClientCount reads back as 0, replacing the 7 that was written.
        Assert.Equal(plan with { ClientCount = 0 }, WriteAndRead(plan, "ClientCount"));
        // The request is built with IsActive false, so reading back true shows the absent-member
        // value applies rather than the one in the record.
        Assert.Equal(request with { IsActive = true }, WriteAndRead(request, "IsActive"));
        AssertRoundTrips(new AssignSubscriptionPlanDto(Guid.NewGuid(), Guid.NewGuid(), 200, null, 3, Now));
    }

    [Fact]
    public void InvoicesAndPayments()
    {
        var issue = new IssueInvoiceRequestDto("C001", "F-1", Now, null, 25.50m, "December", "f.pdf", 3);
        var pay = new PayInvoiceRequestDto("F-1", "R-1", Now, 25.50m, "r.pdf", 3);
        var invoice = new ClientInvoiceDto(Guid.NewGuid(), Guid.NewGuid(), "Acme", "C001", "F-1", Now, Now, 25.50m, null,
            "Paid", null, "R-1", Now, 25.50m, null, 3, "admin", Now, "abc");
        var summary = new ClientBillingSummaryDto(Guid.NewGuid(), "Acme", "C001", "Basic", 19.99m, 100, 5, 3000, 50, Now, 3,
            false, true, false, false, null, null, null, true, 2);
        var recorded = new RecordClientPaymentDto(Guid.NewGuid(), 25.50m, "R-1", "F-1", null, Now, 3);
        var erp = new ErpRecordPaymentDto("C001", "R-1", 25.50m, "F-1", null, Now, 3);
        var bulk = new BulkIssueInvoicesDto([issue, issue with { InvoiceNumber = "F-2" }]);

        // ExtendMonths is built as 3 on each payment and invoice shape, and every one is expected
        // to read as 1 when omitted.
        Assert.Equal(issue with { ExtendMonths = 1 }, WriteAndRead(issue, "ExtendMonths"));
        Assert.Equal(pay with { ExtendMonths = 1 }, WriteAndRead(pay, "ExtendMonths"));
        // Only ShortCode is removed and it becomes null; the other nineteen members must survive
        // unchanged.
        Assert.Equal(invoice with { ShortCode = null }, WriteAndRead(invoice, "ShortCode"));
        Assert.Equal(summary with { HasPendingInvoices = false, PendingInvoicesCount = 0 },
            WriteAndRead(summary, "HasPendingInvoices", "PendingInvoicesCount"));
        Assert.Equal(recorded with { ExtendMonths = 1 }, WriteAndRead(recorded, "ExtendMonths"));
        Assert.Equal(erp with { ExtendMonths = 1 }, WriteAndRead(erp, "ExtendMonths"));
        // Nothing is removed here; the invoice items are compared as a collection, which
        // Assert.Equal checks item by item.
        Assert.Equal(bulk.Invoices, WriteAndRead(bulk).Invoices);
        AssertRoundTrips(
            new ClientPaymentDto(Guid.NewGuid(), Guid.NewGuid(), "Acme", 25.50m, "F-1", Now, 3, Now.AddMonths(3), "admin", null, Now));
    }

    [Fact]
    public void PhoneLines()
    {
        var update = new UpdatePhoneLineDto("Main", true, Guid.NewGuid(), true);

        // Built with true, IsSystemGateway is expected to fall back to false when absent.
        Assert.Equal(update with { IsSystemGateway = false }, WriteAndRead(update, "IsSystemGateway"));
        AssertRoundTrips(new CreatePhoneLineDto(Guid.NewGuid(), "+50760000000", null, true), new UpdateLineAliasDto("Main"),
            new PhoneLineDto(Guid.NewGuid(), Guid.NewGuid(), "Acme", "+50760000000", "Main", true, Now, true, "Pixel", Now, true,
                "Online", true, "Running", true, true, "operator", true));
    }

    [Fact]
    public void Devices()
    {
        var heartbeat = new DeviceHeartbeatRequestDto(Guid.NewGuid(), 80, "1.2", false);
        var device = new DeviceDto(Guid.NewGuid(), Guid.NewGuid(), "+50760000000", null, "hw-1", "Pixel", "1.2",
            DeviceStatus.Offline, 80, false, Now, Now);

        // Built with false, IsServiceActive is expected to come back true when absent.
        Assert.Equal(heartbeat with { IsServiceActive = true }, WriteAndRead(heartbeat, "IsServiceActive"));
        AssertRoundTrips(device, new DeviceRegisterRequestDto("+50760000000", "hw-1", "Pixel", "1.2"),
            new DeviceRegisterResponseDto(true, "Registered", Guid.NewGuid(), Guid.NewGuid(), "Acme", "Main"));
    }

    [Fact]
    public void SmsQueue()
    {
        var enqueue = new EnqueueSmsRequestDto("+50761111111", "Ana", "Hello", "ERP-1", null, "+50760000000");
        // The two queued items differ only in PhoneLineId, one null and one set, so both cases
        // travel in the same list.
        var bulk = new BulkEnqueueSmsRequestDto([enqueue, enqueue with { PhoneLineId = Guid.NewGuid() }]);
        var message = new SmsMessageDto(Guid.NewGuid(), Guid.NewGuid(), "+50760000000", "Acme", "+50761111111", "Ana",
            "Hello", "ERP-1", SmsStatus.Sent, 1, Now, Now, null, Now);
        var update = new UpdateSmsStatusDto(message.Id, SmsStatus.Failed, "No signal");

        Assert.Equal(bulk.Messages, WriteAndRead(bulk).Messages);
        AssertRoundTrips(message, update, new PendingSmsResponseDto(message.Id, "+50761111111", "Ana", "Hello", Now));
    }

    [Fact]
    public void ClientSmsSending()
    {
        var single = new SendClientSmsRequestDto(Guid.NewGuid(), "+50761111111", null, "Hello", null, true);
        var bulk = new BulkClientSmsRequestDto(Guid.NewGuid(), [new BulkClientSmsItemDto("+50761111111", "Ana", "Hello", "ERP-1")], true);
        // IsTest is true in the written bulk request, so reading false after removing it proves
        // the fallback.
        var read = WriteAndRead(bulk, "IsTest");

        Assert.Equal(single with { IsTest = false }, WriteAndRead(single, "IsTest"));
        // Pairing the line id and flag in a tuple checks both in one assertion.
        Assert.Equal((bulk.PhoneLineId, false), (read.PhoneLineId, read.IsTest));
        Assert.Equal(bulk.Messages, read.Messages);
    }

    [Fact]
    public void DashboardAndAudit()
    {
        var dashboard = new DashboardSummaryDto(3, 4, 2, 5, 1, 40, 2, 59.97m, 19.99m, 39.98m);

        // The three money totals read back as 0m when missing, while the counts before them stay
        // as written.
        Assert.Equal(dashboard with { TotalMrr = 0m, PendingReceivables = 0m, CollectedThisMonth = 0m },
            WriteAndRead(dashboard, "TotalMrr", "PendingReceivables", "CollectedThisMonth"));
        // Empty strings and null members are included to check that both survive the round trip.
        AssertRoundTrips(new AuditSummaryDto(10, 3, 1, 2),
            new AuditLogDto(Guid.NewGuid(), Now, "Client", "C001", "acme", null, "Login", "Auth", "", "127.0.0.1", "test", "",
                null, null, false));
    }
}
