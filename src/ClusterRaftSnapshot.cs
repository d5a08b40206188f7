/*
 * An immutable value-compared record holding a term, leader node id, member count and quorum flag.
 */
namespace Lorrovex.Nexus.Domain;

public sealed record ClusterRaftSnapshot(long Term, string LeaderNodeId, int MemberCount, bool HasQuorum);
