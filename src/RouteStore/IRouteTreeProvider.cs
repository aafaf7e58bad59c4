/*
 * Declares read access to the root node of the route tree.
 */
namespace Ace.Routing.RouteStore
{
    using Ace.Routing.Routes;

    public interface IRouteTreeProvider
    {
        IRouteNode Root { get; }
    }
}
