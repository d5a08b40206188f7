/*
 * Checks AdminListPage.Slice on a seven-row list: the window cut from a normalized skip and limit,
 * a cut at the list end, an empty page once skip reaches the end while the total stays full, a
 * null list throwing, and a page that does not change when its source is edited later.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace Lorrovex.Nexus.Domain.Tests;

public class AdminListPageTests
{
    private static readonly string[] Rows = { "a", "b", "c", "d", "e", "f", "g" };

    [Fact]
    public void Slice_ReturnsRequestedWindowAndTotal()
    {
        var page = AdminListPage<string>.Slice(Rows, AdminListRequest.Normalize(2, 3, null, null));

        Assert.Equal(new[] { "c", "d", "e" }, page.Items);
        Assert.Equal(7, page.Total);
        Assert.Equal(2, page.Skip);
        Assert.Equal(3, page.Limit);
    }

    [Fact]
    public void Slice_StopsAtTheEndOfTheList()
    {
        // A limit of 0 becomes the default limit, and only the two rows after skip 5 come back.
        var page = AdminListPage<string>.Slice(Rows, AdminListRequest.Normalize(5, 0, null, null));

        Assert.Equal(new[] { "f", "g" }, page.Items);
    }

    [Fact]
    public void Slice_SkipAtOrPastEndGivesEmptyItemsWithFullTotal()
    {
        var page = AdminListPage<string>.Slice(Rows, AdminListRequest.Normalize(7, 0, null, null));

        Assert.Empty(page.Items);
        Assert.Equal(7, page.Total);
        // Skip is reported as requested, not clamped to the list length.
        Assert.Equal(7, page.Skip);
    }

    [Fact]
    public void Slice_NullListThrows()
    {
        Assert.Throws<ArgumentNullException>(
            () => AdminListPage<string>.Slice(null!, AdminListRequest.Normalize(0, 0, null, null)));
    }

    [Fact]
    public void Slice_PageIsACopyOfTheSourceList()
    {
        var source = new List<string> { "a", "b" };
        var page = AdminListPage<string>.Slice(source, AdminListRequest.Normalize(0, 0, null, null));

        // Both replacing and adding source entries after slicing must leave the page's items as
        // they were.
        source[0] = "changed";
        source.Add("c");

        Assert.Equal(new[] { "a", "b" }, page.Items);
    }
}
