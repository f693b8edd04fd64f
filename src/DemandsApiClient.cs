/*
 * Holds the service provider and resolves an API context from it on each GetContext call; whether
 * contexts are shared depends on the lifetime registered for IDemandsApiContext.
 */
using Demands.Contracts;
using Microsoft.Extensions.DependencyInjection;
using System;

namespace Demands
{
    internal class DemandsApiClient : IDemandsApiClient
    {
        private readonly IServiceProvider _serviceProvider;
        public IDemandsApiContext GetContext()
        {
            return _serviceProvider.GetRequiredService<IDemandsApiContext>();
        }

        public DemandsApiClient(IServiceProvider serviceProvider)
        {
            _serviceProvider = serviceProvider;
        }
    }
}
