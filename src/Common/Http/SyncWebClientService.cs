/*
 * Implements IHttpService by running blocking HttpWebRequest calls inside Task.Run, so each public
 * async method wraps a private synchronous counterpart. Every counterpart builds its request
 * through GetRequest. That request gets the public/api/v3/ base path, the application header,
 * optional profile and impersonation headers, and any JSON body, which is written at once.
 * GetResponse then sends it, routing the call through the context's Middleware when one is set.
 * Typed results are deserialized from the JSON body, uploads hand-write a multipart body, and
 * downloads buffer the file into a FileApiDTO. The only shared state is the options object passed
 * to the constructor.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Mime;
using System.Text;
using System.Threading.Tasks;
using Demands.Common.Extensions;
using Demands.DTO;
using Newtonsoft.Json;

namespace Demands.Common.Http
{
    internal class SyncWebClientService : IHttpService
    {
        private readonly DemandsApiOptions _options;

        public Task<T> SafeGetJsonAsync<T>(IInternalDemandsApiContext context, string requestUri)
        {
            // The blocking request runs on a thread-pool thread; any exception it throws surfaces
            // when the returned task is awaited.
            return Task.Run(() => SafeGetJson<T>(context, requestUri));
        }

        private T SafeGetJson<T>(IInternalDemandsApiContext context, string requestUri)
        {
            var request = GetRequest(context, HttpMethod.Get, requestUri);
            return SafeGetResponse<T>(context, request);
        }

        public Task SafePostJsonAsync(IInternalDemandsApiContext context, string requestUri, object content = null)
        {
            return Task.Run(() => SafePostJson(context, requestUri, content));
        }

        private void SafePostJson(IInternalDemandsApiContext context, string requestUri, object content = null)
        {
            var request = GetRequest(context, HttpMethod.Post, requestUri, content);
            // This overload checks only the status code and ignores any response body.
            SafeGetResponse(context, request);
        }

        public Task<T> SafePostJsonAsync<T>(IInternalDemandsApiContext context, string requestUri, object content = null)
        {
            return Task.Run(() => SafePostJson<T>(context, requestUri, content));
        }

        private T SafePostJson<T>(IInternalDemandsApiContext context, string requestUri, object content = null)
        {
            var request = GetRequest(context, HttpMethod.Post, requestUri, content);
            return SafeGetResponse<T>(context, request);
        }

        public Task<T> UploadAsync<T>(IInternalDemandsApiContext context, string requestUri, string fileName, Stream fileBody)
        {
            return Task.Run(() => Upload<T>(context, requestUri, fileName, fileBody));
        }

        private T Upload<T>(IInternalDemandsApiContext context, string requestUri, string fileName, Stream fileBody)
        {
            // No content is passed here, so GetRequest leaves the request stream untouched and
            // this method can write the multipart body itself.
            var request = GetRequest(context, HttpMethod.Post, requestUri);

            var boundary = Guid.NewGuid().ToString();
            // ContentType must be set before GetRequestStream is called, because HttpWebRequest
            // rejects header changes once the stream is opened.
            request.ContentType = "multipart/form-data; boundary=\"" + boundary + "\"";
            
            using (var requestStream = request.GetRequestStream())
            {
                // The body is written as "--boundary", CRLF, the part header, a blank line, the
                // raw file bytes, then CRLF and the closing "--boundary--" delimiter.
                var boundaryBuffer = Encoding.UTF8.GetBytes("--" + boundary + "\r\n");
                requestStream.Write(boundaryBuffer, 0, boundaryBuffer.Length);

                var handler = "Content-Disposition: form-data; name=\"Filedata\"; filename=\"" + fileName + "\"";
                var fileHandlerBuffer = Encoding.UTF8.GetBytes(handler + "\r\n\r\n");
                requestStream.Write(fileHandlerBuffer, 0, fileHandlerBuffer.Length);

                // Copying starts at fileBody's current position, and the caller keeps ownership of
                // that stream.
                fileBody.CopyTo(requestStream);

                boundaryBuffer = Encoding.UTF8.GetBytes("\r\n--" + boundary + "--");
                requestStream.Write(boundaryBuffer, 0, boundaryBuffer.Length);
            }

            // The request stream is closed by the using block above, which must happen before the
            // response is requested.
            return SafeGetResponse<T>(context, request);
        }

        public Task<FileApiDTO> DownloadAsync(IInternalDemandsApiContext context, string requestUri)
        {
            return Task.Run(() => Download(context, requestUri));
        }

        private FileApiDTO Download(IInternalDemandsApiContext context, string requestUri)
        {
            var request = GetRequest(context, HttpMethod.Get, requestUri);

            using (var response = GetResponse(context, request))
            {
                // Unlike SafeGetResponse, Gone and Forbidden are not turned into a null result
                // here.
                response.SmartEnsureSuccessStatusCode();
                var responseStream = response.GetResponseStream();
                if (responseStream == null)
                    return null;

                var header = response.GetResponseHeader("Content-Disposition");
                var contentDisposition = string.IsNullOrEmpty(header) ? null : new ContentDisposition(header);
                // Drops the charset'language' prefix of the filename* value before unescaping. If the
                // header lacks filename*, the plain filename is taken; without a header the name is null.
                var encodedString = contentDisposition?.Parameters["filename*"];
                // For example, a filename* value of UTF-8''report%20v1.pdf keeps "report%20v1.pdf"
                // and unescapes it to "report v1.pdf".
                var fileName = encodedString == null ? contentDisposition?.FileName : Uri.UnescapeDataString(encodedString.Substring(encodedString.LastIndexOf('\'') + 1));
                using (var resultStream = new MemoryStream())
                {
                    // The whole file is buffered in memory before the DTO is returned.
                    responseStream.CopyTo(resultStream);
                    return new FileApiDTO(fileName, resultStream.ToArray());
                }
            }
        }
        
        private HttpWebRequest GetRequest(IInternalDemandsApiContext context, HttpMethod httpMethod, string requestUri, object content = null)
        {
            // A relative requestUri is resolved under host/public/api/v3/, but a requestUri that
            // starts with a slash replaces that whole path.
            var baseUri = new Uri(new Uri(_options.ApiHost), "public/api/v3/");
            
            var request = (HttpWebRequest)WebRequest.Create(new Uri(baseUri, requestUri));
            // The request authenticates with the running process's default credentials.
            request.UseDefaultCredentials = true;
            request.Method = httpMethod.Method;
            request.Headers.Add("X-ApplicationName", _options.Application);
            request.Accept = new MediaTypeWithQualityHeaderValue("application/json").ToString();
            // The profile and impersonation headers are added only when their values are present.
            if (context.ProfileId.HasValue)
                request.Headers.Add("X-OperationProfileId", context.ProfileId.Value.ToString());
            
            if (context.ImpersonateId.HasValue)
                request.Headers.Add("X-ImpersonateId", context.ImpersonateId.Value.ToString());
            
            // The JSON body is written immediately, so every header must be set before this point,
            // and callers that write their own body pass null content.
            if (content != null)
            {
                request.ContentType = "application/json;charset=UTF-8";
                var dataToPost = JsonConvert.SerializeObject(content);
                var dataBuffer = Encoding.UTF8.GetBytes(dataToPost);
                using (var requestStream = request.GetRequestStream())
                    requestStream.Write(dataBuffer, 0, dataBuffer.Length);
            }

            return request;
        }

        private static T SafeGetResponse<T>(IInternalDemandsApiContext context, HttpWebRequest request)
        {
            using (var response = GetResponse(context, request))
            {
                // These two statuses yield default(T), which is null for reference types, and this
                // check runs before the success check can throw.
                if (response.StatusCode == HttpStatusCode.Gone || response.StatusCode == HttpStatusCode.Forbidden)
                    return default(T);
                
                response.SmartEnsureSuccessStatusCode();
                
                var responseStream = response.GetResponseStream();
                if (responseStream == null)
                    return default(T);
                
                // The body is decoded as UTF-8 whatever charset the response declares.
                var reader = new StreamReader(responseStream, Encoding.UTF8);
                var responseData = reader.ReadToEnd();
                return JsonConvert.DeserializeObject<T>(responseData);
            }
        }

        private static void SafeGetResponse(IInternalDemandsApiContext context, HttpWebRequest request)
        {
            using (var response = GetResponse(context, request))
            {
                response.SmartEnsureSuccessStatusCode();
            }
        }

        private static HttpWebResponse GetResponse(IInternalDemandsApiContext context, HttpWebRequest request)
        {
            HttpWebResponse response = null;
            if (context.Middleware != null)
            {
                // The middleware receives the call as a delegate, and the response variable is set
                // only if the middleware invokes it; otherwise null is returned.
                context.Middleware(() =>
                {
                    response = request.GetResponseSupressException();
                });
            }
            else
            {
                response = request.GetResponseSupressException();
            }

            return response;
        }

        /// <summary>
        /// The options are stored once and read by GetRequest on every request.
        /// </summary>
        public SyncWebClientService(DemandsApiOptions options)
        {
            _options = options;
        }
    }
}
