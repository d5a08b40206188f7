using System;
using System.Collections.Generic;

namespace Lorrovex.Nexus.Domain;

/// <summary>
/// Result of a paginated, filtered admin listing per <c>RFC-0004.md §2.7</c>.
/// Tenant and project endpoints MUST return a discriminated paginated envelope;
/// this slice is the declarative contract that implementations can reuse.
/// </summary>
/// <typeparam name="T">The in-memory projection type.</typeparam>
/// <param name="Items">
/// Slice for the requested skip/limit window. Callers are responsible for
/// ordering (use <see cref="AdminListRequest"/> + <c>StringComparer.Ordinal</c>
/// for deterministic ordering) and filtering (see <see cref="AdminListRequest.MatchesQuery"/>
/// and <see cref="AdminListRequest.MatchesStatus"/>).
/// </param>
/// <param name="Total">Total matching rows after filter, before skip/limit.</param>
/// <param name="Skip">Number of rows the caller skipped.</param>
/// <param name="Limit">Maximum rows returned (post-normalisation).</param>
public sealed record AdminListPage<T>(
    IReadOnlyList<T> Items,
    int Total,
    int Skip,
    int Limit)
{
    /// <summary>
    /// Slices an already filtered + ordered list into an admin page using the
    /// provided request window. Guards against out-of-range skips by returning
    /// an empty <see cref="Items"/> array rather than throwing, matching RFC
    /// 0004's "soft" pagination semantics.
    /// </summary>
    /// <param name="ordered">The pre-filtered, deterministically ordered list.</param>
    /// <param name="request">Validated skip/limit window.</param>
    public static AdminListPage<T> Slice(IReadOnlyList<T> ordered, AdminListRequest request)
    {
        // The request is a struct and cannot be null, so only the list needs a guard.
        ArgumentNullException.ThrowIfNull(ordered);

        var total = ordered.Count;
        // A skip at or past the end gives an empty page, not an exception. Total still reports the
        // full count so the caller can see how far it overshot.
        if (total == 0 || request.Skip >= total)
        {
            return new AdminListPage<T>(
                Array.Empty<T>(),
                total,
                request.Skip,
                request.Limit);
        }

        // Skip is below total here, so take is at least 1 and Skip + take never passes the end.
        // With 7 rows, skip 5 and limit 50, take is min(50, 2) = 2.
        var take = Math.Min(request.Limit, total - request.Skip);
        var slice = new T[take];
        for (var i = 0; i < take; i++)
        {
            // Copying into a fresh array keeps the page apart from later changes to the source
            // list.
            slice[i] = ordered[request.Skip + i];
        }

        return new AdminListPage<T>(slice, total, request.Skip, request.Limit);
    }
}
