/*
 * Creates one instance of each built-in matcher in the constructor and returns them by type name.
 * Instances come from ActivatorUtilities with the injected service provider. Because every matcher
 * is built up front, each GetMatcher call for a given name returns the same shared instance.
 */
namespace Ace.Routing.Matcher
{
    using System;
    using System.Collections.Generic;
    using Microsoft.Extensions.DependencyInjection;

    public class MatcherFactory : IMatcherFactory
    {
        private readonly IServiceProvider _serviceProvider;
        /// <summary>
        /// Keyed by MatcherTypes names and filled once during construction.
        /// </summary>
        private readonly Dictionary<string, IMatcher> _matchers;

        public MatcherFactory(IServiceProvider serviceProvider)
        {
            _serviceProvider = serviceProvider;
            _matchers = new Dictionary<string, IMatcher>();
            RegisterDefaultMatchers();
        }

        public IMatcher GetMatcher(string matcherType)
        {
            // An unknown name returns null instead of throwing, so callers must check the result.
            if (!_matchers.ContainsKey(matcherType)) {
                return null;
            }

            return _matchers[matcherType];
        }

        private void RegisterDefaultMatchers()
        {
            RegisterMatcher<IntegerMatcher>(MatcherTypes.Int);
            RegisterMatcher<StringMatcher>(MatcherTypes.String);
            RegisterMatcher<CollectionMatcher>(MatcherTypes.Collection);
            RegisterMatcher<RegexMatcher>(MatcherTypes.Regex);
        }

        private void RegisterMatcher<T>(string matcherType) where T : IMatcher
        {
            // ActivatorUtilities supplies any constructor arguments from the service provider.
            // Assigning through the indexer means a later registration under the same name
            // replaces the earlier one.
            _matchers[matcherType] = ActivatorUtilities.CreateInstance<T>(_serviceProvider);
        }
    }
}
