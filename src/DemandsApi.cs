/*
 * Builds a standalone client: a fresh service collection receives the API registrations and the
 * caller's option callback, then the client is resolved from the built provider.
 */
using Demands.Common.Extensions;
using Demands.Contracts;
using Microsoft.Extensions.DependencyInjection;
using System;

namespace Demands
{
    public static class DemandsApi
    {
        public static IDemandsApiClient Build(Action<DemandsApiOptionsBuilder> buildOptions = null)
        {
            var services = new ServiceCollection();
            services.AddDemandsApi(buildOptions);
            var serviceProvider = services.BuildServiceProvider();
            return serviceProvider.GetRequiredService<IDemandsApiClient>();
        }
    }
}
