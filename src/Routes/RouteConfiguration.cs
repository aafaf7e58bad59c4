namespace Ace.Routing.Routes
{
    using System.Collections.Generic;

    /// <summary>
    /// One entry of the route configuration, as read from JSON.
    /// </summary>
    public class RouteConfiguration
    {
        public List<RouteConfiguration> Routes { get; set; }
        public string Key { get; set; }
        public string Literal { get; set; }
        public string Matcher { get; set; }
        public List<string> Constraints { get; set; }
        public EndPoint EndPoint { get; set; }
        public Dictionary<string, object> AdditionalParameters { get; set; }
    }
}
