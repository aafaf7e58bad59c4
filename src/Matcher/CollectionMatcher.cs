/*
 * Matches a URL token against a route node's list of allowed values, ignoring case.
 */
namespace Ace.Routing.Matcher
{
    using Ace.Linq;
    using Ace.Routing.Routes;

    public class CollectionMatcher : Matcher
    {
        public override bool PerformMatchValidation(string token, IRouteNode routeNode)
        {
            // A node with no constraints accepts nothing, so a null or empty list always fails.
            if (ListUtils.IsNullOrEmpty(routeNode.Constraints))
            {
                return false;
            }
            // Both sides are lowercased before comparing, so "Red" matches a constraint of "red".
            return routeNode.Constraints.Contains(token, (token1, token2) => token1.ToLower() == token2.ToLower());
        }
    }
}
