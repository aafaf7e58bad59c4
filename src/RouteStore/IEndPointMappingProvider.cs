/*
 * Declares read access to endpoints grouped by name, and a way to pick one endpoint for a name
 * given parameter values.
 */
namespace Ace.Routing.RouteStore
{
    using System.Collections.Generic;

    using Ace.Routing.Routes;

    public interface IEndPointMappingProvider
    {
        Dictionary<string, List<EndPoint>> EndPointMappings { get; }

        List<EndPoint> GetEndpoint(string endpointName);
        EndPoint GetRelevantEndPointBasedOnParameters(List<string> parameters, string endPointName);
    }
}
