namespace Lorrovex.Nexus.Domain
{
    /// <summary>
    /// Represents the outcome of a forced failover operation.
    /// </summary>
    public sealed record ClusterFailoverOutcome(
        string PreviousLeaderNodeId,
        string NewLeaderNodeId,
        long RaftTerm);

    /// <summary>
    /// Represents a member of the HA cluster.
    /// </summary>
    /// <param name="NodeId">Stable cluster identifier for the node.</param>
    /// <param name="Role">Coarse role: <c>leader</c>, <c>candidate</c>, or <c>follower</c>.</param>
    /// <param name="IsLeader">True if this node is the current Raft leader.</param>
    /// <param name="WireUrl">
    /// Internal wire listener base URL. Populated when the event-store
    /// implementation exposes peer wire endpoints (RFC 0009 §2.4);
    /// <c>null</c> for embedded single-node topologies that do not run the
    /// inter-node wire router.
    /// </param>
    public sealed record ClusterMember(
        string NodeId,
        string Role,
        bool IsLeader,
        string? WireUrl = null);
}
