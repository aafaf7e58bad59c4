/*
 * Describes one node of the route tree: its child routes, key, literal, matcher name, constraints,
 * endpoint, and extra parameters.
 */
namespace Ace.Routing.Routes
{
    using System.Collections.Generic;

    public interface IRouteNode
    {
        List<RouteNode> Routes { get; set; }
        string Key { get; set; }
        string Literal { get; set; }
        string Matcher { get; set; }
        List<string> Constraints { get; set; }
        EndPoint EndPoint { get; set; }
        Dictionary<string, object> AdditionalParameters { get; set; }
    }
}
