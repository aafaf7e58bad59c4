/*
 * Extends read access to the route tree with a method that supplies the tree's configuration.
 */
namespace Ace.Routing.RouteStore
{
    using Ace.Routing.Routes;

    public interface IRouteTreeProxy : IRouteTreeProvider
    {
        void ConfigureRoutes(IRouteNode routeNodeConfiguration);
    }
}
