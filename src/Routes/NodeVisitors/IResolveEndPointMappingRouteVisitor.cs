/*
 * A visitor that returns the endpoints it collected, grouped by string key, once its walk is done.
 */
namespace Ace.Routing.Routes.NodeVisitors
{
    using System.Collections.Generic;

    public interface IResolveEndPointMappingRouteVisitor : IRouteNodeVisitor 
    {
        Dictionary<string, List<EndPoint>> GetEndPointMappings();
    }
}
