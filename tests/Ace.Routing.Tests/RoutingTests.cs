/*
 * Builds a small route tree with the real builder, tree proxy and matcher factory, then checks URL
 * resolution, endpoint lookup by name and parameters, and the null results for an empty tree or
 * unmatched URLs.
 */
namespace Ace.Routing.Tests
{
    using System.Collections.Generic;
    using Ace.Routing.Matcher;
    using Ace.Routing.Resolver;
    using Ace.Routing.Routes;
    using Ace.Routing.Routes.Builders;
    using Ace.Routing.Routes.NodeVisitors;
    using Ace.Routing.RouteStore;
    using Ace.Routing.SegmentParser;
    using Microsoft.Extensions.DependencyInjection;
    using Xunit;

    /// <summary>
    /// URL resolving and endpoint lookup through the real classes, joined as a caller joins them.
    /// </summary>
    public class RoutingTests
    {
        /// <summary>
        /// xUnit makes a new class instance for each test, so every test starts with an
        /// unconfigured mapping proxy.
        /// </summary>
        private readonly EndPointMappingProxy _mappings = new EndPointMappingProxy();

        /// <summary>
        /// A null name gives the node no endpoint, and null parameters leave Parameters null. Every
        /// endpoint built here is a page.
        /// </summary>
        private static RouteConfiguration Route(string matcher, string name, string[] parameters, params RouteConfiguration[] routes)
        {
            return new RouteConfiguration
            {
                Matcher = matcher,
                Routes = new List<RouteConfiguration>(routes),
                EndPoint = name == null ? null : new EndPoint { Name = name, Type = EndPointValueObject.PAGE_ENDPOINT, Parameters = parameters == null ? null : new List<string>(parameters) }
            };
        }

        private RouteResolver CreateResolver(RouteConfiguration root)
        {
            var tree = new RouteTreeProxy();
            // A null root leaves the tree's Root unset, which the error-path test relies on.
            if (root != null)
            {
                tree.ConfigureRoutes(new RouteNodeBuilder().BuildRouteNode(root));
            }
            var matchers = new MatcherFactory(new ServiceCollection().BuildServiceProvider());
            return new RouteResolver(new RouteNodeVisitorFactory(matchers), tree, _mappings);
        }

        private RouteResolver CreateResolver()
        {
            var users = Route("string", "users", null,
                Route("int", "user", new[] { "id" },
                    Route("collection", "user-action", new[] { "id", "action" })));
            users.Literal = "users";
            users.Routes[0].Routes[0].Constraints = new List<string> { "edit", "view" };
            var slug = Route("regex", "user", new[] { "slug" });
            slug.Constraints = new List<string> { "^[a-z]+-[0-9]+$" };
            var docs = Route("string", null, null, Route("int", "doc", new[] { "id" }));
            docs.Literal = "docs";
            var edit = Route("string", "edit", new[] { "page" });
            edit.Literal = "edit";
            // The visitor tries children in list order and keeps the first branch that reaches an
            // endpoint. The "date" child has no matcher and is always skipped. The pattern-free
            // regex child matches any non-empty token, so it comes last as the fallback.
            var root = Route(null, "home", null, Route("date", "never", null), users, slug, docs, Route("regex", null, null, edit));
            return CreateResolver(root);
        }

        private static string Resolve(RouteResolver resolver, string url)
        {
            return resolver.ParseRoute(new UrlSegmentParser().GetUrlSegments(url))?.Name;
        }

        [Fact]
        public void ResolvesUrlsThroughEachMatcherAndDepth()
        {
            var resolver = CreateResolver();
            // "/" yields no tokens, so the root's own endpoint is the result.
            Assert.Equal("home", Resolve(resolver, "/"));
            Assert.Equal("users", Resolve(resolver, "/users/"));
            // The host and the query are cut off before splitting, so the "/b" in the query adds
            // no token and the tokens are ["users", "42"].
            Assert.Equal("user", Resolve(resolver, "https://example.com/users/42?tab=a/b"));
            // The fragment is dropped, and "USERS" and "Edit" match their literal and listed
            // values ignoring case.
            Assert.Equal("user-action", Resolve(resolver, "/USERS/42/Edit#top"));
            // "anna-12" fails the "users" literal, then fits the slug pattern.
            Assert.Equal(new[] { "slug" }, resolver.ParseRoute(new List<string> { "anna-12" }).Parameters);
        }

        [Fact]
        public void LooksUpEndpointsByNameAndParameters()
        {
            CreateResolver().BuildRouteEndpointMapping();
            // The int child under users is visited before the slug node, so the two "user"
            // endpoints list "id" and then "slug".
            Assert.Equal(new[] { "id", "slug" }, _mappings.GetEndpoint("user").ConvertAll(e => e.Parameters[0]));
            Assert.Equal("slug", _mappings.GetRelevantEndPointBasedOnParameters(new List<string> { "slug" }, "user").Parameters[0]);
            // Both lists are sorted before comparing, so ["action", "id"] finds the endpoint
            // declared with ["id", "action"].
            Assert.Equal("user-action", _mappings.GetRelevantEndPointBasedOnParameters(new List<string> { "action", "id" }, "user-action").Name);
            // The home endpoint's null Parameters counts as an empty list, which an empty request
            // matches.
            Assert.Equal("home", _mappings.GetRelevantEndPointBasedOnParameters(new List<string>(), "home").Name);
            Assert.Null(_mappings.GetRelevantEndPointBasedOnParameters(new List<string> { "page" }, "user"));
        }

        [Fact]
        public void ErrorPathsGiveNullAndBranchesFallBack()
        {
            var empty = CreateResolver(null);
            Assert.Null(empty.ParseRoute(new List<string>()));
            empty.BuildRouteEndpointMapping();
            // The test expects the mappings to stay unconfigured when the tree has no root.
            Assert.Null(_mappings.EndPointMappings);

            var resolver = CreateResolver();
            resolver.BuildRouteEndpointMapping();
            Assert.Null(_mappings.GetEndpoint("profile"));
            // "other" reaches the fallback regex node, but that node has no endpoint and there are
            // no tokens left, so the result stays null.
            Assert.Null(Resolve(resolver, "/other"));
            // "delete" is not among edit and view, so the users branch backs out. The fallback
            // then takes "users" and fails "42" against the "edit" literal, giving null.
            Assert.Null(Resolve(resolver, "/users/42/delete"));
            // Under docs, "edit" fails the int matcher, so that branch backs out. The fallback
            // then takes "docs", and its child matches "edit".
            Assert.Equal("edit", Resolve(resolver, "/docs/edit"));
        }
    }
}
