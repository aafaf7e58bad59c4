namespace Ace.Routing.Matcher
{
    /// <summary>
    /// The matcher type names that route nodes use.
    /// </summary>
    public static class MatcherTypes
    {
        public const string Int = "int";
        public const string String = "string";
        public const string Collection = "collection";
        public const string Regex = "regex";
    }
}
