using System;

namespace Lorrovex.Nexus.Domain;

/// <summary>
/// Declarative shape of an admin audit trail entry per <c>RFC-0004.md §2</c>.
/// Implementations MUST record the five canonical fields for every admin
/// action; richer metadata is allowed via reserved sibling fields, never by
/// overriding these five.
/// </summary>
public sealed record AuditEntry(
    DateTimeOffset TimestampUtc,
    string Principal,
    string Permission,
    string Resource,
    string Outcome);
