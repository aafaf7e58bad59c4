/*
 * Declares how a URL string is split into a list of segment strings.
 */
namespace Ace.Routing.SegmentParser
{
    using System.Collections.Generic;
    
    public interface IUrlSegmentParser
    {
        List<string> GetUrlSegments(string url);
    }
}
