/*
 * Immutable records hold a deployment mode and an engine profile, plus a read-only list of named
 * planes, each with a readiness flag and a detail string.
 */
using System.Collections.Generic;

namespace Lorrovex.Nexus.Domain;

public sealed record EnginePlaneHealth(string PlaneName, bool IsReady, string Detail);

public sealed record NexusTopologySnapshot(
    string DeploymentMode,
    string EngineProfile,
    IReadOnlyList<EnginePlaneHealth> Planes);
