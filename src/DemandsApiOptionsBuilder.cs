/*
 * Fluent builder that collects connection and authentication settings in private fields and swaps
 * HTTP service registrations in the shared service collection. The setters only record values, but
 * the Use*HttpClient methods change the collection at once. Each of those methods first removes
 * any earlier IHttpService registration, so the last one called decides the HTTP service lifetime.
 * Build later copies the recorded fields into a DemandsApiOptions instance.
 */
using Demands.Common;
using Demands.Common.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using System;
using System.Net.Http;
using System.Reflection;

namespace Demands
{
    public class DemandsApiOptionsBuilder
    {
        private readonly IServiceCollection _services;

        internal DemandsApiOptionsBuilder(IServiceCollection services)
        {
            _services = services;
        }
        
        string _apiHost;
        string _butlerHost;
        string _application;
        string _authToken;

        bool _alternativeClient;

        bool _useFactoryClient;

        TimeSpan? _isolatedAuthenticationTimeout;

        public DemandsApiOptionsBuilder ConnectToHost(string hostUrl)
        {
            _apiHost = hostUrl;
            return this;
        }

        public DemandsApiOptionsBuilder ConnectToButler(string hostUrl)
        {
            _butlerHost = hostUrl;
            return this;
        }

        public DemandsApiOptionsBuilder ConnectToLocalhost(int port)
        {
            _apiHost = $"https://localhost:{port}/";
            return this;
        }

        public DemandsApiOptionsBuilder SetApplication(string application)
        {
            _application = application;
            return this;
        }

        public DemandsApiOptionsBuilder SetAuthToken(string token)
        {
            _authToken = token;
            return this;
        }

        public DemandsApiOptionsBuilder UseHttpClient()
        {
            // Removing first keeps a single IHttpService registration, so a later call to another
            // Use* method replaces it rather than adding a second one.
            _services.RemoveAll<IHttpService>();
            _services.AddSingleton<IHttpService, HttpClientService>();

            // The named client's primary handler sends default credentials and uses the static
            // HttpClientService.CookieContainer, so every handler built this way shares one set of
            // cookies.
            _services.AddHttpClient("DemandsApi")
                .ConfigurePrimaryHttpMessageHandler(() =>
                   new HttpClientHandler
                   {
                       UseDefaultCredentials = true,
                       UseCookies = true,
                       CookieContainer = HttpClientService.CookieContainer
                   }
                );
            return this;
        }


        /// <summary>
        /// Sets the alternative flag, registers the HTTP service as transient so each resolution
        /// gets a new instance, and puts a caller-chosen timeout on the named client.
        /// </summary>
        public DemandsApiOptionsBuilder UseAlternativeHttpClient(TimeSpan timeOut)
        {
            _alternativeClient = true;
            _services.RemoveAll<IHttpService>();
            _services.AddTransient<IHttpService, HttpClientService>();

            // Configuration for the same client name accumulates in the HTTP client factory, so
            // calling this after UseHttpClient adds the timeout on top of the earlier handler
            // setup.
            _services.AddHttpClient("DemandsApi", client =>
            {
                client.Timeout = timeOut;
            }
                ).ConfigurePrimaryHttpMessageHandler(() =>
                    new HttpClientHandler
                    {
                        UseDefaultCredentials = true,
                        UseCookies = true,
                        CookieContainer = HttpClientService.CookieContainer
                    }
                );
            return this;
        }

        public DemandsApiOptionsBuilder UseIsolatedHttpClient(TimeSpan timeout)
        {
            return UseIsolatedHttpClient(timeout, useFactoryClient: false);
        }

        /// <summary>
        /// Builds on the alternative client, then records the same timeout as the isolated
        /// authentication timeout and stores whether the factory client is used; both values reach
        /// DemandsApiOptions only through Build.
        /// </summary>
        public DemandsApiOptionsBuilder UseIsolatedHttpClient(TimeSpan timeout, bool useFactoryClient)
        {
            UseAlternativeHttpClient(timeout);
            _isolatedAuthenticationTimeout = timeout;
            _useFactoryClient = useFactoryClient;
            return this;
        }

        /// <summary>
        /// Зарегистрировать в контейнере все классы, поддерживающие интерфейс <see cref="Demands.DTO.Command.IDocumentCommandApiDTO"/>
        /// описанные в указанной сборке.
        /// Таким образом, API сможет правильно сбросить контролл
        /// и форму, передаваемые от клиента.
        /// </summary>
        /// <param name="assembly">Сборка, в которой описаны классы с реализацией <see cref="Demands.DTO.Command.IDocumentCommandApiDTO"/></param>
        /// <returns></returns>
        public DemandsApiOptionsBuilder AddCommandsFrom(Assembly assembly)
        {
            // The call goes to a static registry rather than to this service collection, so its
            // effect does not depend on which builder made it.
            DocumentCommandApiTypeRegistry.RegisterAssembly(assembly);
            return this;
        }

        /// <summary>
        /// Virtual so that a derived builder can fill extra settings; fields that were never set
        /// are copied as null, false or no timeout.
        /// </summary>
        internal virtual void Build(IServiceProvider serviceProvider, DemandsApiOptions options)
        {
            options.ServiceProvider = serviceProvider;
            options.ApiHost = _apiHost;
            options.ButlerApiHost = _butlerHost;
            options.AuthToken = _authToken;
            options.Application= _application;
            options.AlternativeClient = _alternativeClient;
            options.UseFactoryClient = _useFactoryClient;
            options.IsolatedAuthenticationTimeout = _isolatedAuthenticationTimeout;
        }

        internal DemandsApiOptions Build(IServiceProvider serviceProvider)
        {
            var result = new DemandsApiOptions();
            Build(serviceProvider, result);
            return result;
        }
    }
}
