/*
 * HTTP request body that serializes any object with Json.NET's default settings and sends it as
 * UTF-8 application/json.
 */
namespace Demands.Common
{
    using Newtonsoft.Json;
    using System.Text;
    using System.Net.Http;

    internal sealed class JsonContent : StringContent
    {
        internal JsonContent(object content) : base(JsonConvert.SerializeObject(content), Encoding.UTF8, "application/json")
        {
        }
    }
}
