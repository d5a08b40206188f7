using System;

namespace Lorrovex.Nexus.Domain;

/// <summary>
/// Normalised pagination + filter window for a paginated admin list per
/// <c>RFC-0004.md §2.7</c> (bounded lists MUST be paginated). The request never
/// returns more than <see cref="MaxLimit"/> rows, and negative <c>skip</c>
/// values are clamped to zero so downstream slicing is total.
/// </summary>
public readonly record struct AdminListRequest(int Skip, int Limit, string Query, string Status)
{
    /// <summary>Default page size when the caller omits <c>limit</c>.</summary>
    public const int DefaultLimit = 50;

    /// <summary>Hard upper bound on page size per RFC 0004 bounded-list rules.</summary>
    public const int MaxLimit = 200;

    /// <summary>
    /// Normalises caller-supplied pagination + filter inputs: clamps negative
    /// skip to zero, enforces <see cref="MaxLimit"/>, and trims/normalises
    /// the free text query + status tokens so downstream ordinal comparisons
    /// are deterministic.
    /// </summary>
    public static AdminListRequest Normalize(int skip, int limit, string? query, string? status)
    {
        // Negative skip is clamped to zero, which keeps the index arithmetic in Slice
        // non-negative.
        var cleanSkip = skip < 0 ? 0 : skip;
        // Zero or a negative limit falls back to the default, so a limit of 0 never means an empty
        // page. Anything larger is capped, so 500 becomes 200.
        var cleanLimit = limit <= 0 ? DefaultLimit : Math.Min(limit, MaxLimit);
        // A null or all-blank query becomes empty, which MatchesQuery treats as matching
        // everything.
        var cleanQuery = query?.Trim() ?? string.Empty;
        var cleanStatus = status?.Trim() ?? string.Empty;
        return new AdminListRequest(cleanSkip, cleanLimit, cleanQuery, cleanStatus);
    }

    /// <summary>
    /// <c>true</c> when the normalised free-text <see cref="Query"/> is
    /// empty, or when any of the supplied <paramref name="haystacks"/>
    /// contains the query using ordinal-ignore-case semantics.
    /// </summary>
    public bool MatchesQuery(params string[] haystacks)
    {
        // An empty query matches every row, even when no haystacks are supplied.
        if (Query.Length == 0)
        {
            return true;
        }

        // Any single match is enough. An empty haystack array with a non-empty query returns
        // false.
        foreach (var h in haystacks)
        {
            // Each haystack is dereferenced, so a null entry throws instead of being skipped.
            if (h.Contains(Query, StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// <c>true</c> when the normalised status filter is empty or equals the
    /// candidate status using ordinal-ignore-case comparison.
    /// </summary>
    public bool MatchesStatus(string candidate) =>
        Status.Length == 0 ||
        candidate.Equals(Status, StringComparison.OrdinalIgnoreCase);
}
