namespace Ace.Routing.SegmentParser
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Splits a URL's path on '/', leaving out the scheme and host, the query and the fragment.
    /// </summary>
    public class UrlSegmentParser : IUrlSegmentParser
    {
        public List<string> GetUrlSegments(string url)
        {
            var path = url.Split('?', '#')[0];
            var schemeEnd = path.IndexOf("://", StringComparison.Ordinal);
            if (schemeEnd >= 0)
            {
                var pathStart = path.IndexOf('/', schemeEnd + 3);
                path = pathStart < 0 ? "" : path.Substring(pathStart);
            }
            return path.Split('/', StringSplitOptions.RemoveEmptyEntries).ToList();
        }
    }
}
