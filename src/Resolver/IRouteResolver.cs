/*
 * Declares two operations: resolving a tokenized URL to an endpoint, and building the table of
 * endpoints by name.
 */
namespace Ace.Routing.Resolver
{
    using System.Collections.Generic;
    using Ace.Routing.Routes;

    public interface IRouteResolver
    {
        EndPoint ParseRoute(
            List<string> urlTokens
        );

        void BuildRouteEndpointMapping();
    }
}
