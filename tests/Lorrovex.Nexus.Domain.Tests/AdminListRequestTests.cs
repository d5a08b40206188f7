/*
 * Checks AdminListRequest.Normalize and its two filters. A negative skip becomes 0, a zero or
 * negative limit becomes DefaultLimit, a large limit is capped at MaxLimit, and filters are
 * trimmed with null turned into empty. MatchesQuery is a case-insensitive substring test over any
 * of its arguments, while MatchesStatus needs the whole trimmed value to match, ignoring case.
 */
using System;
using Xunit;

namespace Lorrovex.Nexus.Domain.Tests;

public class AdminListRequestTests
{
    [Fact]
    public void Normalize_ClampsSkipDefaultsLimitAndTrimsFilters()
    {
        var request = AdminListRequest.Normalize(-3, 0, "  node ", null);

        Assert.Equal(new AdminListRequest(0, AdminListRequest.DefaultLimit, "node", string.Empty), request);
    }

    [Fact]
    public void Normalize_NegativeLimitDefaultsAndLargeLimitIsCapped()
    {
        Assert.Equal(AdminListRequest.DefaultLimit, AdminListRequest.Normalize(0, -1, null, null).Limit);
        Assert.Equal(AdminListRequest.MaxLimit, AdminListRequest.Normalize(0, 500, null, null).Limit);
        Assert.Equal(7, AdminListRequest.Normalize(7, 7, null, null).Limit);
    }

    [Fact]
    public void MatchesQuery_AnyHaystackContainsQueryIgnoringCase()
    {
        var request = AdminListRequest.Normalize(0, 0, "NODE", null);

        Assert.True(request.MatchesQuery("edge-1", "cluster-node-a"));
        Assert.False(request.MatchesQuery("edge-1", "leader"));
        // With a non-empty query and no haystacks there is nothing to contain it, so the result is
        // false.
        Assert.False(request.MatchesQuery());
    }

    [Fact]
    public void MatchesQuery_EmptyQueryMatchesEverythingAndNullHaystackThrows()
    {
        // A whitespace-only query trims to empty and matches even with no haystacks.
        Assert.True(AdminListRequest.Normalize(0, 0, "   ", null).MatchesQuery());

        var request = AdminListRequest.Normalize(0, 0, "node", null);
        Assert.Throws<NullReferenceException>(() => request.MatchesQuery(null!));
    }

    [Fact]
    public void MatchesStatus_EmptyMatchesAllOtherwiseWholeValueIgnoringCase()
    {
        Assert.True(AdminListRequest.Normalize(0, 0, null, null).MatchesStatus("anything"));

        var request = AdminListRequest.Normalize(0, 0, null, " Follower ");
        Assert.True(request.MatchesStatus("FOLLOWER"));
        // Follow is a prefix of the status, yet it fails because the whole value must match.
        Assert.False(request.MatchesStatus("follow"));
        Assert.False(request.MatchesStatus("leader"));
    }
}
