/*
 * Declares how the endpoint table gathered from the route tree is handed over for later lookup.
 */
namespace Ace.Routing.RouteStore
{
    using System.Collections.Generic;
    using Ace.Routing.Routes;

    public interface IEndPointMappingProxy
    {
        void ConfigureEndPointMappings(
            Dictionary<string, List<EndPoint>> endpointMappings
        );
    }
}
