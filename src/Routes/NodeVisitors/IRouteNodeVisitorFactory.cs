/*
 * Creates two kinds of visitor: one bound to a list of URL tokens for resolving a route, and one
 * for collecting endpoint mappings.
 */
namespace Ace.Routing.Routes.NodeVisitors
{
    using System.Collections.Generic;

    public interface IRouteNodeVisitorFactory
    {
        IResolveRouteVisitor CreateTokenVisitor(
            List<string> urlTokens
        );
        IResolveEndPointMappingRouteVisitor CreateEndpointMappingVisitor();
    }
}
