using System;
using System.ComponentModel;
using Microsoft.Extensions.DependencyInjection;
using Demands.Contracts;

namespace Demands.Common.Extensions
{
    /// <summary>
    /// Extension methods for setting up common services in an <see cref="IServiceCollection" />.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static class ServiceCollectionExtensions
    {
        /// <summary>
        /// Adds the services of the Demands API client.
        /// </summary>
        /// <param name="services">The services.</param>
        /// <param name="buildOptions">Configures the API options.</param>
        /// <returns>An <see cref="IServiceCollection"/> that can be used to further configure the services.</returns>
        public static IServiceCollection AddDemandsApi(this IServiceCollection services, Action<DemandsApiOptionsBuilder> buildOptions = null)
        {
            // The builder gets the service collection before configuration runs, so buildOptions
            // can register further services through it.
            var options = new DemandsApiOptionsBuilder(services);
            buildOptions?.Invoke(options);

            // Options are built once, lazily, when the singleton is first resolved from the
            // provider.
            services.AddSingleton(sp => options.Build(sp));
            // Transient, so each resolution yields a fresh context with its own profile and
            // impersonation state.
            services.AddTransient<IDemandsApiContext, DemandsApiContext>();
            services.AddSingleton<IDemandsApiClient, DemandsApiClient>();

            return services;
        }
    }
}
