/*
 * Declares the single check that decides whether a URL token fits a route node.
 */
namespace Ace.Routing.Matcher
{
    using Ace.Routing.Routes;

    public interface IMatcher
    {
        bool IsMatch(string token, IRouteNode routeNode);
    }
}
