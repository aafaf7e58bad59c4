namespace Ace.Routing.RouteStore
{
    using System.Collections.Generic;
    using System.Linq;
    using Ace.Routing.Routes;

    /// <summary>
    /// Keeps the endpoints grouped by name and looks them up by name and parameters.
    /// </summary>
    public class EndPointMappingProxy : IEndPointMappingProxy, IEndPointMappingProvider
    {
        public Dictionary<string, List<EndPoint>> EndPointMappings { get; private set; }

        public void ConfigureEndPointMappings(Dictionary<string, List<EndPoint>> endpointMappings)
        {
            EndPointMappings = endpointMappings;
        }

        public List<EndPoint> GetEndpoint(string endpointName)
        {
            return EndPointMappings?.GetValueOrDefault(endpointName);
        }

        /// <summary>
        /// The endpoint of that name whose parameter names are the given ones, in any order.
        /// </summary>
        public EndPoint GetRelevantEndPointBasedOnParameters(List<string> parameters, string endPointName)
        {
            var wanted = parameters.OrderBy(p => p);
            return GetEndpoint(endPointName)?.FirstOrDefault(
                e => (e.Parameters ?? new List<string>()).OrderBy(p => p).SequenceEqual(wanted));
        }
    }
}
