namespace Ace.Routing.Routes
{
    using System.Collections.Generic;
    using Ace.Routing.Routes.NodeVisitors;

    /// <summary>
    /// A node of the route tree built from the configuration.
    /// </summary>
    public class RouteNode : IRouteNode, IVisitableRouteNode
    {
        public List<RouteNode> Routes { get; set; }
        public string Key { get; set; }
        public string Literal { get; set; }
        public string Matcher { get; set; }
        public List<string> Constraints { get; set; }
        public EndPoint EndPoint { get; set; }
        public Dictionary<string, object> AdditionalParameters { get; set; }

        public void VisitNode(IRouteNodeVisitor routeNodeVisitor)
        {
            // The visitor walks on into Routes itself.
            routeNodeVisitor.ProcessNode(this);
        }
    }
}
