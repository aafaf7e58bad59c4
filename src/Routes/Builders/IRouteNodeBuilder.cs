/*
 * Declares how a route configuration is turned into a route node.
 */
namespace Ace.Routing.Routes.Builders
{
    public interface IRouteNodeBuilder
    {
        RouteNode BuildRouteNode(RouteConfiguration routeConfiguration);
    }
}
