/*
 * Hands out a fresh visitor on each call: a URL resolver bound to one token list and the shared
 * matcher factory, or a new endpoint collector.
 */
namespace Ace.Routing.Routes.NodeVisitors
{
    using System.Collections.Generic;
    using Ace.Routing.Matcher;

    /// <summary>
    /// Creates the visitors that resolve URLs and collect endpoint mappings.
    /// </summary>
    public class RouteNodeVisitorFactory : IRouteNodeVisitorFactory
    {
        private readonly IMatcherFactory _matcherFactory;

        public RouteNodeVisitorFactory(IMatcherFactory matcherFactory)
        {
            _matcherFactory = matcherFactory;
        }

        /// <summary>
        /// Each URL needs a new visitor because ResolveRouteVisitor keeps its token position and
        /// its result as fields.
        /// </summary>
        public IResolveRouteVisitor CreateTokenVisitor(List<string> urlTokens)
        {
            return new ResolveRouteVisitor(_matcherFactory, urlTokens);
        }

        public IResolveEndPointMappingRouteVisitor CreateEndpointMappingVisitor()
        {
            return new ResolveEndPointMappingRouteVisitor();
        }
    }
}
