/*
 * Sends API requests and turns their responses into typed JSON results, default values or
 * downloaded files. Every sending method builds its message through GetRequestMessage, which
 * resolves the URI against the ApiHost-based API root and adds the bearer token, application name,
 * Accept, profile and impersonation headers, then sends through GetHttpClient. Responses pass
 * through SmartEnsureSuccessStatusCode, so 400 becomes a DemandsValidationException and other
 * failures an HttpRequestException, except that the two GET helpers return default for 403 and
 * 410. Tokens and cookies live in _cookies, chosen in the constructor by UsesIsolatedClient, the
 * same test GetHttpClient uses.
 */
using Demands.Common.Extensions;
using Newtonsoft.Json;
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Demands.DTO;

namespace Demands.Common.Http
{
    /// <summary>
    /// Sends every API request with the bearer token, application name, profile and impersonation
    /// headers, and turns responses into JSON or files. With an isolated timeout set and no factory
    /// client, each instance keeps its own cookies; otherwise all instances share the static CookieContainer.
    /// </summary>
    internal class HttpClientService : IHttpService, IDisposable
    {
        /// <summary>
        /// Source of the named DemandsApi clients, used in the constructor and on each send that is
        /// neither isolated nor AlternativeClient.
        /// </summary>
        private readonly IHttpClientFactory _httpClientFactory;
        private readonly DemandsApiOptions _options;
        /// <summary>
        /// Sent through only when AlternativeClient is set, but disposed in Dispose in every case.
        /// </summary>
        private readonly HttpClient _client;
        /// <summary>
        /// The jar that AddCookie, GetCookie and the bearer-token lookup read and write; it is
        /// fixed at construction.
        /// </summary>
        private readonly CookieContainer _cookies;
        /// <summary>
        /// Built on the first isolated send and reused afterwards.
        /// </summary>
        private HttpClient _isolatedClient;

        /// <summary>
        /// Shared by every instance that is not isolated, so a token stored by one instance is seen
        /// by the others.
        /// </summary>
        internal static readonly CookieContainer CookieContainer = new CookieContainer();

        /// <summary>
        /// Picks both the isolated client and its private cookie jar, so the jar that is read is
        /// always the one the sending client fills.
        /// </summary>
        private bool UsesIsolatedClient => _options.IsolatedAuthenticationTimeout.HasValue && !_options.UseFactoryClient;

        public HttpClientService(IHttpClientFactory httpClientFactory, DemandsApiOptions options)
        {
            _httpClientFactory = httpClientFactory;
            _options = options;
            _client = _httpClientFactory.CreateClient("DemandsApi");
            // An isolated timeout gives this instance a private cookie jar, so its sign-in does
            // not leak into other instances. The factory client's handler uses the static jar, so
            // with it the static jar is read as well.
            _cookies = UsesIsolatedClient ? new CookieContainer() : CookieContainer;
        }

        public void AddCookie(string name, string value)
        {
            // The cookie is scoped to ApiHost, which must be an absolute URI or the Uri
            // constructor throws.
            _cookies.Add(new Uri(_options.ApiHost), new Cookie(name, value));
        }

        public string GetCookie(string cookieName)
        {
            // Returns null when no cookie of that name matches ApiHost.
            return _cookies.GetCookies(new Uri(_options.ApiHost))[cookieName]?.Value;
        }

        public async Task SafePostAsync(IInternalDemandsApiContext context, string fullUri, object content = null, CancellationToken ct = default)
        {
            // Null content sends the POST with no body.
            var c = content == null ? null : new JsonContent(content);

            // With useBaseUri false, fullUri must be absolute, because new Uri rejects a relative
            // string.
            using var response = await PostAsync(context, fullUri, c, false, ct);

            await response.SmartEnsureSuccessStatusCode();
        }

        public async Task<T> SafeGetAsync<T>(IInternalDemandsApiContext context, string fullUri, CancellationToken ct = default)
        {
            using var response = await GetAsync(context, fullUri, false, ct);

            // 403 and 410 yield default(T), which is null for reference types, before
            // SmartEnsureSuccessStatusCode can throw for them.
            if (response.StatusCode == HttpStatusCode.Forbidden || response.StatusCode == HttpStatusCode.Gone)
                return default(T);

            await response.SmartEnsureSuccessStatusCode();

            return await response.Content.ReadJsonAs<T>();
        }

        public async Task SafePostJsonAsync(IInternalDemandsApiContext context, string requestUri, object content = null, CancellationToken ct = default)
        {
            var c = content == null ? null : new JsonContent(content);

            // Unlike SafePostAsync, requestUri here is resolved against the API root.
            using var response = await PostAsync(context, requestUri, c, ct: ct);

            await response.SmartEnsureSuccessStatusCode();
        }

        public async Task<T> SafePostJsonAsync<T>(IInternalDemandsApiContext context, string requestUri, object content = null, CancellationToken ct = default)
        {
            var c = content == null ? null : new JsonContent(content);

            using var response = await PostAsync(context, requestUri, c, ct: ct);

            await response.SmartEnsureSuccessStatusCode();

            return await response.Content.ReadJsonAs<T>();
        }

        public async Task<T> SafeGetJsonAsync<T>(IInternalDemandsApiContext context, string requestUri, CancellationToken ct = default)
        {
            using var response = await GetAsync(context, requestUri, ct: ct);

            if (response.StatusCode == HttpStatusCode.Forbidden || response.StatusCode == HttpStatusCode.Gone)
                return default(T);

            await response.SmartEnsureSuccessStatusCode();

            return await response.Content.ReadJsonAs<T>();
        }

        private async Task<HttpResponseMessage> PostAsync(IInternalDemandsApiContext context, string requestUri, HttpContent content = null, bool useBaseUri = true, CancellationToken ct = default)
        {
            var message = GetRequestMessage(context, HttpMethod.Post, requestUri, content, useBaseUri);

            return await GetHttpClient().SendAsync(message, ct);
        }

        private async Task<HttpResponseMessage> GetAsync(IInternalDemandsApiContext context, string requestUri, bool useBaseUri = true, CancellationToken ct = default)
        {
            return await GetHttpClient().SendAsync(GetRequestMessage(context, HttpMethod.Get, requestUri, null, useBaseUri), ct);
        }

        public async Task<T> UploadAsync<T>(IInternalDemandsApiContext context, string requestUri, string fileName, Stream fileBody, CancellationToken ct = default)
        {
            // Disposing the form at the end also disposes its parts, and with them the caller's
            // fileBody stream.
            using var form = new MultipartFormDataContent();
            // A seekable stream is rewound so that an already read stream still uploads whole; a
            // non-seekable one is sent from its current position.
            if (fileBody.CanSeek)
                fileBody.Position = 0;

            var content = new StreamContent(fileBody);

            // для совместимости со старыми контроллерами
            var disposition = $@"form-data; name=""Filedata""; filename=""{fileName}""";

            // Each UTF-8 byte becomes one char, so the header carries the raw bytes of a non-ASCII
            // name: a two-byte Cyrillic letter turns into two characters.
            var header = Encoding.UTF8.GetBytes(disposition);
            disposition = header.Aggregate("", (current, b) => current + (char)b);
            content.Headers.Add("Content-Disposition", disposition);

            form.Add(content, "file", fileName);

            var message = GetRequestMessage(context, HttpMethod.Post, requestUri, form);

            using var response = await GetHttpClient().SendAsync(message, ct);
            await response.SmartEnsureSuccessStatusCode();

            return await response.Content.ReadJsonAs<T>();
        }

        public async Task<T> UploadMultipartAsync<T>(IInternalDemandsApiContext context, string requestUri, string payloadJson, string fileFieldName, string fileName, Stream fileBody, string contentType = null, CancellationToken ct = default)
        {
            using var form = new MultipartFormDataContent();

            // The JSON part goes first under the fixed name PayloadJson, and the file follows
            // under fileFieldName.
            form.Add(new StringContent(payloadJson, Encoding.UTF8, "application/json"), "PayloadJson");

            if (fileBody.CanSeek)
                fileBody.Position = 0;

            var content = new StreamContent(fileBody);
            // Without a non-blank contentType, the file part gets no Content-Type from this
            // method.
            if (!string.IsNullOrWhiteSpace(contentType))
                content.Headers.ContentType = new MediaTypeHeaderValue(contentType);

            form.Add(content, fileFieldName, fileName);

            var message = GetRequestMessage(context, HttpMethod.Post, requestUri, form, true);

            using var response = await GetHttpClient().SendAsync(message, ct);
            await response.SmartEnsureSuccessStatusCode();

            return await response.Content.ReadJsonAs<T>();
        }

        public async Task<FileApiDTO> DownloadAsync(IInternalDemandsApiContext context, string requestUri, CancellationToken ct)
        {
            var message = GetRequestMessage(context, HttpMethod.Get, requestUri, null, true);
            using var response = await GetHttpClient().SendAsync(message, ct);
            await response.SmartEnsureSuccessStatusCode();

            var content = response.Content;
            // Takes the RFC 5987 filename* value, else the plain filename; without a
            // Content-Disposition header the name is null.
            var fileName = content.Headers.ContentDisposition?.FileNameStar ?? content.Headers.ContentDisposition?.FileName;

            // The whole body is buffered in memory before the method returns.
            var body = await content.ReadAsByteArrayAsync();

            return new FileApiDTO(fileName, body);
        }

        private HttpRequestMessage GetRequestMessage(IInternalDemandsApiContext context, HttpMethod httpMethod, string requestUri, HttpContent content = null, bool useBaseUri = true)
        {
            // Relative resolution replaces ApiHost's last path segment unless it ends in a slash:
            // a path /solo/ gives /solo/public/api/v3/, but /solo gives /public/api/v3/. A
            // requestUri starting with / likewise drops the whole prefix.
            var baseUri = new Uri(new Uri(_options.ApiHost), "public/api/v3/");

            var message = new HttpRequestMessage(httpMethod, useBaseUri ? new Uri(baseUri, requestUri) : new Uri(requestUri));

            AddAuthorizationIfPossible(message);

            message.Headers.Add(CustomHeaders.ClientApplicationHeaderName, _options.Application);
            message.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

            // The context's ProfileId goes out under the operation-profile name, not
            // ProfileIdHeaderName, in Guid's hyphenated form.
            if (context.ProfileId.HasValue)
                message.Headers.Add(CustomHeaders.OperationProfileIdHeaderName, context.ProfileId.Value.ToString());

            if (context.ImpersonateId.HasValue)
                message.Headers.Add(CustomHeaders.ImpersonateIdHeaderName, context.ImpersonateId.Value.ToString());

            message.Headers.Add(CustomHeaders.AccessControlAllowOrigin, "*");

            message.Content = content;

            return message;
        }

        private void AddAuthorizationIfPossible(HttpRequestMessage message)
        {
            // A solo_authToken cookie wins over the configured AuthToken, so a token set by
            // AddCookie or by a server response replaces it.
            var authCookie = GetCookie("solo_authToken");
            var token = authCookie ?? _options.AuthToken;
            // With neither a cookie nor a configured token, the request goes out without an
            // Authorization header.
            if (string.IsNullOrWhiteSpace(token))
                return;

            message.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);
            // Stores the chosen token back as the cookie, so later requests and GetCookie find it
            // even when it came from options.
            _cookies.Add(new Uri(_options.ApiHost), new Cookie("solo_authToken", token));
        }

        private HttpClient GetHttpClient()
        {
            if (UsesIsolatedClient)
            {
                // The isolated client uses _cookies as its jar and the configured timeout, and
                // sends default credentials.
                return _isolatedClient ?? (_isolatedClient = new HttpClient(new HttpClientHandler
                {
                    UseDefaultCredentials = true,
                    UseCookies = true,
                    CookieContainer = _cookies
                }) { Timeout = _options.IsolatedAuthenticationTimeout.Value });
            }

            // AlternativeClient reuses the constructor client; otherwise each send takes a fresh
            // client from the factory.
            return _options.AlternativeClient ? _client : _httpClientFactory.CreateClient("DemandsApi");
        }

        public void Dispose()
        {
            // Only the isolated client and the constructor client are disposed.
            _isolatedClient?.Dispose();
            _client.Dispose();
        }
    }
}
