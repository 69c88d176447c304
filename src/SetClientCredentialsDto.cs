/*
 * Immutable record pairing an email with a password for a client.
 */
namespace IxroVel.Core.DTOs;

public record SetClientCredentialsDto(string Email, string Password);
