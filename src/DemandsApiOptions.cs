/*
 * Holds the settings copied in by DemandsApiOptionsBuilder.Build; the setters are internal, so
 * code outside the assembly can only read them. One timeout fills both
 * IsolatedAuthenticationTimeout and HttpClient.Timeout.
 */
using System;

namespace Demands
{
    internal class DemandsApiOptions
    {
        public IServiceProvider ServiceProvider { get; internal set; }
        public string ApiHost { get; internal set; }
        public string ButlerApiHost { get; internal set; }
        public string Application { get; internal set; }
        public string AuthToken { get; internal set; }

        public bool AlternativeClient { get; internal set; }

        public bool UseFactoryClient { get; internal set; }

        public TimeSpan? IsolatedAuthenticationTimeout { get; internal set; }
    }
}
