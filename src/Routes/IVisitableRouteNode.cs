/*
 * Lets a route node accept a visitor that walks it.
 */
namespace Ace.Routing.Routes
{
    using Ace.Routing.Routes.NodeVisitors;

    public interface IVisitableRouteNode
    {
        void VisitNode(IRouteNodeVisitor routeNodeVisitor);
    }
}
