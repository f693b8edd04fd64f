/*
 * Names the custom headers. HttpClientService sends the application, operation-profile,
 * impersonation and AccessControlAllowOrigin names with each request.
 */
namespace Demands.Common
{
    internal static class CustomHeaders
    {
        public const string ImpersonateIdHeaderName = "X-ImpersonateId";
        /// <summary>
        /// This header name has no X- prefix and no hyphens, and requests send it with the value *.
        /// </summary>
        public const string AccessControlAllowOrigin = "AccessControlAllowOrigin";
        public const string ProfileIdHeaderName = "X-ProfileId";
        public const string OperationProfileIdHeaderName = "X-OperationProfileId";
        public const string ClientApplicationHeaderName = "X-ApplicationName";
        public const string TestMode = "X-TestMode";
        public const string Version = "X-Version";
        public const string ImpersonationMode = "X-ImpersonationMode";
        public const string UseFakeDigitalSignature = "X-UseFakeDigitalSignature";
        public const string SoloAppVersion = "Solo-App-Version";
    }
}
