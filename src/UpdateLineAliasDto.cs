/*
 * Immutable single-field record carrying the new alias text for a line.
 */
namespace IxroVel.Core.DTOs;

public record UpdateLineAliasDto(string Alias);
