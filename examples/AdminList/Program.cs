/*
 * Builds a paging request from optional arguments (skip, limit, query, status), reads members,
 * keeps those whose node id matches the query and whose role matches the status, sorts them, then
 * prints one page's total, skip and limit before its items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lorrovex.Nexus.Domain;

// Reads "nodeId role" lines from standard input and prints one admin list page of them.
var request = AdminListRequest.Normalize(
    args.Length > 0 ? int.Parse(args[0]) : 0,
    args.Length > 1 ? int.Parse(args[1]) : 0,
    args.Length > 2 ? args[2] : null,
    args.Length > 3 ? args[3] : null);

var members = new List<ClusterMember>();
string? line;
while ((line = Console.ReadLine()) is not null)
{
    // A null separator splits on any whitespace, and dropping empty entries lets runs of spaces
    // count as one; fields after the second are ignored.
    var fields = line.Split((char[]?)null, StringSplitOptions.RemoveEmptyEntries);
    if (fields.Length < 2)
    {
        continue;
    }

    members.Add(new ClusterMember(fields[0], fields[1], fields[1].Equals("leader", StringComparison.OrdinalIgnoreCase)));
}

// Sorting ordinally by node id after filtering gives a fixed order, so the same skip always points
// at the same rows.
var ordered = members
    .Where(m => request.MatchesQuery(m.NodeId) && request.MatchesStatus(m.Role))
    .OrderBy(m => m.NodeId, StringComparer.Ordinal)
    .ToList();
var page = AdminListPage<ClusterMember>.Slice(ordered, request);

Console.WriteLine($"{AdminListHeaders.Total}: {page.Total}");
Console.WriteLine($"{AdminListHeaders.Skip}: {page.Skip}");
Console.WriteLine($"{AdminListHeaders.Limit}: {page.Limit}");
foreach (var member in page.Items)
{
    Console.WriteLine($"{member.NodeId} {member.Role}");
}
