/*
 * Accepts a token only when it can be read as an integer.
 */
namespace Ace.Routing.Matcher
{
    using Ace.Routing.Routes;

    public class IntegerMatcher : Matcher
    {
        public override bool PerformMatchValidation(string token, IRouteNode routeNode)
        {
            // The token passes only when SafeCastToInt yields a value.
            return ObjectUtils.SafeCastToInt(token).HasValue;
        }
    }
}
