using System;

namespace Lorrovex.Nexus.Domain;

/// <summary>
/// Result of an admin restore in <c>Lorrovex.Nexus.Data.Admin.AdminRestoreService</c>.
/// Mirrors <see cref="BackupSnapshot"/> so operator tooling can correlate a
/// restore with the snapshot it replayed.
/// </summary>
/// <param name="BackupId">Identifier of the snapshot the restore consumed.</param>
/// <param name="SourcePath">Resolved absolute path of the snapshot directory.</param>
/// <param name="RestoredUtc">UTC timestamp when the restore finished.</param>
public sealed record BackupRestoreResult(
    string BackupId,
    string SourcePath,
    DateTimeOffset RestoredUtc);
