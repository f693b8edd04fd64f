/*
 * Reads HTTP responses as JSON and turns failures into exceptions, for both HttpClient and
 * HttpWebRequest: 400 throws DemandsValidationException carrying the response body, and other
 * non-2xx codes throw HttpRequestException.
 */
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;
using System.IO;

namespace Demands.Common.Extensions
{
    internal static class HttpExtensions
    {
        internal static async Task<T> ReadJsonAs<T>(this HttpContent self)
        {
            var content = await self.ReadAsStringAsync();
            return JsonConvert.DeserializeObject<T>(content);
        }

        internal static async Task SmartEnsureSuccessStatusCode(this HttpResponseMessage self)
        {
            // The 400 check comes first so the body text is kept, because EnsureSuccessStatusCode
            // alone would throw without it.
            if (self.StatusCode == HttpStatusCode.BadRequest)
                throw new DemandsValidationException(await self.Content.ReadAsStringAsync());

            self.EnsureSuccessStatusCode();
        }

        /// <summary>
        /// GetResponse throws WebException for error statuses; the response attached to it is
        /// returned instead, and only failures with no response are rethrown.
        /// </summary>
        internal static HttpWebResponse GetResponseSupressException(this HttpWebRequest self)
        {
            try
            {
                return (HttpWebResponse)self.GetResponse();
            }
            catch (WebException ex)
            {
                if (ex.Response is HttpWebResponse webResponse)
                    return webResponse;
                throw;
            }
        }

        internal static void SmartEnsureSuccessStatusCode(this HttpWebResponse self)
        {
            if (self.StatusCode == HttpStatusCode.BadRequest)
                using (var tr = new StreamReader(self.GetResponseStream()))
                    throw new DemandsValidationException(tr.ReadToEnd());

            if (!self.IsSuccessStatusCode())
                throw new HttpRequestException(string.Format("Response status code does not indicate success: {0}", (int)self.StatusCode));
        }

        internal static bool IsSuccessStatusCode(this HttpWebResponse self)
        {
            // The 2xx range is inclusive: 204 passes and 304 fails.
            return ((int)self.StatusCode >= 200) && ((int)self.StatusCode <= 299);
        }
    }
}
