namespace Ace
{
    using System.Text.RegularExpressions;

    /// <summary>
    /// Regular expression helpers.
    /// </summary>
    public static class RegExpUtils
    {
        public static bool Test(string input, string pattern)
        {
            return Regex.IsMatch(input, pattern);
        }
    }
}
