/*
 * Base class for all matchers shown here. IsMatch first rejects an empty token or a missing node,
 * and only then hands the real check to the subclass's PerformMatchValidation.
 */
namespace Ace.Routing.Matcher
{
    using Ace.Routing.Routes;

    public abstract class Matcher : IMatcher
    {
        public abstract bool PerformMatchValidation(string token, IRouteNode routeNode);

        public bool IsMatch(string token, IRouteNode routeNode)
        {
            // Because of this guard, subclasses can use token and routeNode without their own null
            // checks.
            if (!CanMatch(token, routeNode)) {
                return false;
            }

            return PerformMatchValidation(token, routeNode);
        }

        private bool CanMatch(string token, IRouteNode routeNode)
        {
            return (!string.IsNullOrEmpty(token)) && (routeNode != null);
        }
    }
}
