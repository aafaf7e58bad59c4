/*
 * A visitor that reports the endpoint its walk resolved.
 */
namespace Ace.Routing.Routes.NodeVisitors
{
    public interface IResolveRouteVisitor : IRouteNodeVisitor
    {
        EndPoint GetResolvedRoute();
    }
}
