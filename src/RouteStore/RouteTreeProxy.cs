namespace Ace.Routing.RouteStore
{
    using Ace.Routing.Routes;

    /// <summary>
    /// Holds the root of the route tree; null until routes are configured.
    /// </summary>
    public class RouteTreeProxy : IRouteTreeProxy
    {
        public IRouteNode Root { get; private set; }

        public void ConfigureRoutes(IRouteNode routeNodeConfiguration)
        {
            Root = routeNodeConfiguration;
        }
    }
}
