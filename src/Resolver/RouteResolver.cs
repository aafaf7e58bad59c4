/*
 * Walks the configured route tree with visitors to find which endpoint a token list reaches and to
 * list the endpoints by name. The root is read from the provider once, in the constructor, so
 * later changes to the provider's root are not seen. Each call asks the factory for a fresh
 * visitor, runs it from the root, and then reads the result the visitor collected.
 */
namespace Ace.Routing.Resolver
{
    using System.Collections.Generic;
    using Ace.Routing.Routes;
    using Ace.Routing.Routes.NodeVisitors;
    using Ace.Routing.RouteStore;

    public class RouteResolver : IRouteResolver
    {
        private readonly IRouteNodeVisitorFactory _routeNodeVisitorFactory;
        private readonly IRouteTreeProvider _routesProvider;
        private readonly IEndPointMappingProxy _endPointMappingProxy;
        /// <summary>
        /// Cached at construction. When it is null, both operations return without walking.
        /// </summary>
        private readonly RouteNode _root;

        public RouteResolver(
            IRouteNodeVisitorFactory routeNodeVisitorFactory,
            IRouteTreeProvider routesProvider,
            IEndPointMappingProxy endPointMappingProxy
        )
        {
            _routeNodeVisitorFactory = routeNodeVisitorFactory;
            _routesProvider = routesProvider;
            // The cast requires the provider's root to be a RouteNode or null. Any other
            // IRouteNode type throws InvalidCastException here.
            _root = (RouteNode) routesProvider.Root;
            _endPointMappingProxy = endPointMappingProxy;
        }

        public EndPoint ParseRoute(List<string> urlTokens)
        {
            // With no tree, nothing can match, so null signals that no endpoint was found.
            if (_root == null) {
                return null;
            }

            var routeTokenVisitor = _routeNodeVisitorFactory.CreateTokenVisitor(urlTokens);
            _root.VisitNode(routeTokenVisitor);
            // The visitor stores its result during the walk, so it can only be read after
            // VisitNode returns.
            return routeTokenVisitor.GetResolvedRoute();
        }

        public void BuildRouteEndpointMapping()
        {
            if (_root == null) {
                return;
            }
            var routeEndpointVisitor = _routeNodeVisitorFactory.CreateEndpointMappingVisitor();
            _root.VisitNode(routeEndpointVisitor);
            // Passes the collected table of endpoints, grouped by name, to the proxy.
            _endPointMappingProxy.ConfigureEndPointMappings(routeEndpointVisitor.GetEndPointMappings());
        }
    }
}
