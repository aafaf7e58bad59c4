namespace Ace.Container
{
    using System;
    using Microsoft.Extensions.DependencyInjection;

    /// <summary>
    /// Creates instances whose constructor arguments come from a service provider.
    /// </summary>
    public static class ActivatorUtils
    {
        public static T CreateInstanceAsT<T>(IServiceProvider serviceProvider)
        {
            return ActivatorUtilities.CreateInstance<T>(serviceProvider);
        }
    }
}
