using System.Text.Json;
using IxroVel.Core.DTOs;

// Reads a bulk SMS request as JSON from standard input, as the service receives it from an ERP.
var request = JsonSerializer.Deserialize<BulkClientSmsRequestDto>(Console.In.ReadToEnd())!;

Console.WriteLine($"PhoneLineId: {request.PhoneLineId}, IsTest: {request.IsTest}");
foreach (var message in request.Messages)
    Console.WriteLine(message);
