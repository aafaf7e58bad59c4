/*
 * Declares the step a visitor performs on a single route node.
 */
namespace Ace.Routing.Routes.NodeVisitors
{
    public interface IRouteNodeVisitor
    {
        void ProcessNode(IRouteNode routeNode);
    }
}
