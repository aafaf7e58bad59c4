/*
 * Copies a configuration tree into RouteNode objects by recursing through Routes, so every nesting
 * level of the JSON becomes one node.
 */
namespace Ace.Routing.Routes.Builders
{
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Builds a route node and all its child nodes from a configuration entry.
    /// </summary>
    public class RouteNodeBuilder : IRouteNodeBuilder
    {
        public RouteNode BuildRouteNode(RouteConfiguration routeConfiguration)
        {
            // A null Routes becomes an empty list, so visitors can loop over the children without
            // a null check. Constraints, EndPoint and AdditionalParameters are assigned by
            // reference, so the node and the configuration share those objects.
            return new RouteNode
            {
                Routes = (routeConfiguration.Routes ?? new List<RouteConfiguration>()).Select(BuildRouteNode).ToList(),
                Key = routeConfiguration.Key,
                Literal = routeConfiguration.Literal,
                Matcher = routeConfiguration.Matcher,
                Constraints = routeConfiguration.Constraints,
                EndPoint = routeConfiguration.EndPoint,
                AdditionalParameters = routeConfiguration.AdditionalParameters
            };
        }
    }
}
