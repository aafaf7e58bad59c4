/*
 * Checks a token against a node's regular-expression constraints and passes if any one pattern
 * matches.
 */
namespace Ace.Routing.Matcher
{
    using System.Text.RegularExpressions;
    using Ace.Routing.Routes;

    public class RegexMatcher : Matcher
    {
        public override bool PerformMatchValidation(string token, IRouteNode routeNode)
        {
            // Unlike CollectionMatcher, a node with no constraints lets every non-empty token
            // pass.
            if (ListUtils.IsNullOrEmpty(routeNode.Constraints))
            {
                return true;
            }
            return IsMatchInConstraints(token, routeNode);
        }

        private static bool IsMatchInConstraints(string token, IRouteNode routeNode)
        {
            foreach (var constraint in routeNode.Constraints)
            {
                // An unanchored pattern can match anywhere in the token, so "\d+" accepts "a1".
                // The loop stops at the first pattern that matches.
                if (Regex.IsMatch(token, constraint))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
