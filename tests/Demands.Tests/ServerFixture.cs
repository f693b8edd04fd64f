using System.Linq;
using System.Threading.Tasks;
using Demands.Stubs;
using Microsoft.AspNetCore.Builder;
using Xunit;

namespace Demands.Tests
{
    /// <summary>
    /// Starts the stand-in server once, in-process, on a free port of 127.0.0.1.
    /// </summary>
    public sealed class ServerFixture : IAsyncLifetime
    {
        private WebApplication _app;

        public string Host { get; private set; }

        public async Task InitializeAsync()
        {
            _app = DemandsServer.Create(new[] { "--urls", "http://127.0.0.1:0", "--Logging:LogLevel:Default", "Warning" });
            await _app.StartAsync();
            Host = _app.Urls.First();
        }

        public async Task DisposeAsync()
        {
            await _app.DisposeAsync();
        }
    }

    /// <summary>
    /// HttpClientService.CookieContainer is static, so the tests that sign in share one cookie jar
    /// and run one after another.
    /// </summary>
    [CollectionDefinition("Server")]
    public class ServerCollection : ICollectionFixture<ServerFixture>
    {
    }
}
