/*
 * Checks each of the four matcher names against tokens and node settings, using a MatcherFactory
 * built on an empty service provider.
 */
namespace Ace.Routing.Tests
{
    using System.Collections.Generic;
    using Ace.Routing.Matcher;
    using Ace.Routing.Routes;
    using Microsoft.Extensions.DependencyInjection;
    using Xunit;

    /// <summary>
    /// The matching rules, through the matchers that MatcherFactory hands out.
    /// </summary>
    public class MatcherTests
    {
        private readonly MatcherFactory _factory = new MatcherFactory(new ServiceCollection().BuildServiceProvider());

        /// <summary>
        /// This calls IsMatch on whatever the factory returns, so the unknown-name case is tested
        /// on GetMatcher directly.
        /// </summary>
        private bool Match(string type, string token, RouteNode node)
        {
            return _factory.GetMatcher(type).IsMatch(token, node);
        }

        [Fact]
        public void IntMatchesWholeNumbersOnly()
        {
            Assert.True(Match("int", "42", new RouteNode()));
            Assert.False(Match("int", "4x", new RouteNode()));
        }

        [Fact]
        public void StringMatchesLiteralIgnoringCase()
        {
            // The literal comparison ignores case and needs the whole token to match. So "homes"
            // fails against "home", and a node without a Literal matches nothing.
            Assert.True(Match("string", "Home", new RouteNode { Literal = "hOME" }));
            Assert.False(Match("string", "homes", new RouteNode { Literal = "home" }));
            Assert.False(Match("string", "home", new RouteNode()));
        }

        [Fact]
        public void CollectionMatchesListedValues()
        {
            var node = new RouteNode { Constraints = new List<string> { "red", "blue" } };
            // Listed values compare ignoring case, and a node without Constraints rejects every
            // token.
            Assert.True(Match("collection", "Blue", node));
            Assert.False(Match("collection", "green", node));
            Assert.False(Match("collection", "red", new RouteNode()));
        }

        [Fact]
        public void RegexMatchesAnyPatternOrAllWithoutPatterns()
        {
            // One matching pattern is enough: "123" fits the second pattern, while "12" fits
            // neither.
            var node = new RouteNode { Constraints = new List<string> { "^a+$", "^[0-9]{3}$" } };
            Assert.True(Match("regex", "123", node));
            Assert.False(Match("regex", "12", node));
            Assert.True(Match("regex", "anything", new RouteNode()));
        }

        [Fact]
        public void UnknownNameAndEmptyToken()
        {
            Assert.Null(_factory.GetMatcher("date"));
            // Even a node with no patterns rejects an empty token.
            Assert.False(Match("regex", "", new RouteNode()));
        }
    }
}
