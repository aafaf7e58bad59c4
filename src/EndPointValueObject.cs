/*
 * Defines two string constants naming kinds of endpoint, shared across the routing code.
 */
namespace Ace.Routing
{
    public static class EndPointValueObject
    {
        public const string PAGE_ENDPOINT = "PAGE";
        public const string INTENT_ENDPOINT = "INTENT";
    }
}
