/*
 * Command-line example that loads a route tree from the JSON file named by the first argument and
 * builds a resolver over it. It then answers each later argument on its own printed line. An
 * argument that starts with "/" is resolved as a URL. Any other argument is read as
 * "name:param,param" and looked up as an endpoint by name and parameter names.
 */
namespace RouteExample
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Text.Json;
    using Ace.Routing.Matcher;
    using Ace.Routing.Resolver;
    using Ace.Routing.Routes;
    using Ace.Routing.Routes.Builders;
    using Ace.Routing.Routes.NodeVisitors;
    using Ace.Routing.RouteStore;
    using Ace.Routing.SegmentParser;
    using Microsoft.Extensions.DependencyInjection;

    /// <summary>
    /// Resolves URLs and looks up endpoints by name and parameters in a routes JSON file.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            // The web serializer options read the file's camelCase property names into the
            // PascalCase properties of RouteConfiguration.
            var configuration = JsonSerializer.Deserialize<RouteConfiguration>(File.ReadAllText(args[0]), JsonSerializerOptions.Web);
            var routeTree = new RouteTreeProxy();
            routeTree.ConfigureRoutes(new RouteNodeBuilder().BuildRouteNode(configuration));
            // The matcher factory is given an empty service provider.
            var matcherFactory = new MatcherFactory(new ServiceCollection().BuildServiceProvider());
            var endPointMappings = new EndPointMappingProxy();
            var resolver = new RouteResolver(new RouteNodeVisitorFactory(matcherFactory), routeTree, endPointMappings);
            // The name lookups below read endPointMappings, which the resolver holds, so this call
            // runs before the argument loop.
            resolver.BuildRouteEndpointMapping();

            foreach (var arg in args.Skip(1))
            {
                if (arg.StartsWith("/"))
                {
                    Print(arg, resolver.ParseRoute(new UrlSegmentParser().GetUrlSegments(arg)), "no route");
                    continue;
                }
                // The argument must contain a colon, or parts[1] does not exist. For example,
                // "user:id" gives the name "user" and the parameters ["id"].
                var parts = arg.Split(':');
                // Empty entries are dropped, so "home:" asks for the endpoint that takes no
                // parameters.
                var parameters = parts[1].Split(',', StringSplitOptions.RemoveEmptyEntries).ToList();
                Print(arg, endPointMappings.GetRelevantEndPointBasedOnParameters(parameters, parts[0]), "no endpoint");
            }
        }

        private static void Print(string arg, EndPoint endPoint, string none)
        {
            // A null result prints the caller's fallback text, such as "/x -> no route".
            Console.WriteLine(endPoint == null ? $"{arg} -> {none}" : $"{arg} -> {endPoint.Name} ({endPoint.Type})");
        }
    }
}
