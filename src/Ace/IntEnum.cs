namespace Ace
{
    /// <summary>
    /// Named string constants; IntString holds the matcher type names.
    /// </summary>
    public static class IntEnum
    {
        public static class IntString
        {
            public const string Int = "int";
            public const string String = "string";
            public const string Collection = "collection";
            public const string Regex = "regex";
        }
    }
}
