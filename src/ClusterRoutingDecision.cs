/*
 * An immutable value-compared record that pairs a target string with a replica id.
 */
namespace Lorrovex.Nexus.Domain;

public sealed record ClusterRoutingDecision(string Target, string ReplicaId);
