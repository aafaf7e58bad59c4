/*
 * Declares a lookup that returns a matcher by its type name.
 */
namespace Ace.Routing.Matcher
{
    public interface IMatcherFactory
    {
        IMatcher GetMatcher(string matcherType);
    }
}
