using System;

namespace Lorrovex.Nexus.Domain;

/// <summary>
/// Result of an admin backup per <c>RFC-0004.md §2.6</c> (admin endpoints) and
/// the operator backup workflow in <c>docs/backup-dr.md</c>.
/// </summary>
/// <param name="BackupId">
/// Stable identifier for the snapshot. Implementations MAY reuse a caller
/// supplied value.
/// </param>
/// <param name="DestinationPath">
/// Resolved absolute path of the snapshot directory. Callers MUST persist this
/// so operators can correlate admin API output with the filesystem.
/// </param>
/// <param name="CreatedUtc">UTC timestamp when the snapshot finished.</param>
/// <param name="SizeBytes">Optional total snapshot size for operator visibility; <c>0</c> when unknown.</param>
public sealed record BackupSnapshot(
    string BackupId,
    string DestinationPath,
    DateTimeOffset CreatedUtc,
    long SizeBytes = 0);
