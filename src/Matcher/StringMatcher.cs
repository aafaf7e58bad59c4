/*
 * Matches a token to a node's fixed literal text, ignoring case.
 */
namespace Ace.Routing.Matcher
{
    using Ace.Routing.Routes;

    public class StringMatcher : Matcher
    {
        public override bool PerformMatchValidation(string token, IRouteNode routeNode)
        {
            // A node without a literal never matches.
            if (string.IsNullOrEmpty(routeNode.Literal)) 
            {
                return false;
            }

            // Both sides are lowercased, so the token "Home" equals the literal "home".
            return token.ToLower() == routeNode.Literal.ToLower();
        }
    }
}
