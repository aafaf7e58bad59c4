namespace Ace.Routing.Routes
{
    using System.Collections.Generic;

    /// <summary>
    /// Where a route leads: its name, its kind (PAGE or INTENT) and its parameter names.
    /// </summary>
    public class EndPoint
    {
        public string Name { get; set; }
        public string Type { get; set; }
        public List<string> Parameters { get; set; }
    }
}
