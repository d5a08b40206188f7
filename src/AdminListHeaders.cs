/*
 * Three string constants give the header names for a list total, a skip offset and a limit.
 */
namespace Lorrovex.Nexus.Domain;

public static class AdminListHeaders
{
    public const string Total = "X-Nexus-Total";
    public const string Skip = "X-Nexus-Skip";
    public const string Limit = "X-Nexus-Limit";
}
