/*
 * Depth-first walk that adds each node's endpoint to a dictionary keyed by endpoint name. A parent
 * is added before its children, and siblings in list order.
 */
namespace Ace.Routing.Routes.NodeVisitors
{
    using System.Collections.Generic;

    /// <summary>
    /// Walks the whole tree and groups each node's endpoint under its name, in tree order.
    /// </summary>
    public class ResolveEndPointMappingRouteVisitor : IResolveEndPointMappingRouteVisitor
    {
        /// <summary>
        /// State lives on the instance, so visiting a second tree with the same instance adds to
        /// the same lists.
        /// </summary>
        private readonly Dictionary<string, List<EndPoint>> _endPointMappings = new Dictionary<string, List<EndPoint>>();

        public void ProcessNode(IRouteNode routeNode)
        {
            if (routeNode.EndPoint != null)
            {
                // Several nodes can share a name, such as two "user" endpoints. They go into one
                // list in the order they are visited.
                if (!_endPointMappings.ContainsKey(routeNode.EndPoint.Name))
                {
                    _endPointMappings[routeNode.EndPoint.Name] = new List<EndPoint>();
                }
                _endPointMappings[routeNode.EndPoint.Name].Add(routeNode.EndPoint);
            }
            // Routes must not be null here, which holds for trees built by RouteNodeBuilder.
            foreach (var child in routeNode.Routes)
            {
                child.VisitNode(this);
            }
        }

        public Dictionary<string, List<EndPoint>> GetEndPointMappings()
        {
            // Returns the live dictionary, not a copy.
            return _endPointMappings;
        }
    }
}
