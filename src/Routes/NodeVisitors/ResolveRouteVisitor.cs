namespace Ace.Routing.Routes.NodeVisitors
{
    using System.Collections.Generic;
    using Ace.Routing.Matcher;

    /// <summary>
    /// Walks the tree with the URL tokens, one token a level below the root, trying children in
    /// order and backing out of a branch that leads to no endpoint.
    /// </summary>
    public class ResolveRouteVisitor : IResolveRouteVisitor
    {
        private readonly IMatcherFactory _matcherFactory;
        private readonly List<string> _urlTokens;
        private int _tokenIndex;
        private EndPoint _resolvedRoute;

        public ResolveRouteVisitor(IMatcherFactory matcherFactory, List<string> urlTokens)
        {
            _matcherFactory = matcherFactory;
            _urlTokens = urlTokens;
        }

        public void ProcessNode(IRouteNode routeNode)
        {
            if (_tokenIndex == _urlTokens.Count)
            {
                _resolvedRoute = routeNode.EndPoint;
                return;
            }
            foreach (var child in routeNode.Routes)
            {
                var matcher = _matcherFactory.GetMatcher(child.Matcher);
                if (matcher == null || !matcher.IsMatch(_urlTokens[_tokenIndex], child))
                {
                    continue;
                }
                _tokenIndex++;
                child.VisitNode(this);
                _tokenIndex--;
                if (_resolvedRoute != null)
                {
                    return;
                }
            }
        }

        public EndPoint GetResolvedRoute()
        {
            return _resolvedRoute;
        }
    }
}
