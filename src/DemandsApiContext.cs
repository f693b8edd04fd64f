/*
 * Holds the state for one API session: the HTTP service, the selected profile and impersonation
 * ids, and one instance of each client service. Each service is built with this context and sends
 * its requests through the internal Safe*, Upload and Download wrappers. The wrappers forward to
 * the HTTP service and pass the context itself along, so the HTTP layer receives the current
 * profile, impersonation and cookie state with every call. Impersonate, SetProfile and
 * RemoveImpersonation return the same instance, so they can be chained before a service is called.
 */
using Demands.Common;
using Demands.Common.Http;
using Demands.Contracts;
using Demands.DTO;
using Demands.DTO.Employee;
using Demands.Services;
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace Demands
{
    internal class DemandsApiContext : IDemandsApiContext, IInternalDemandsApiContext
    {
        private IHttpService HttpService { get; }
        public Guid? ProfileId { get; private set; }
        public Guid? ImpersonateId { get; private set; }
        public IProfileClientApiService Profiles { get; }
        public IDocumentClientApiService Documents { get; }
        public IAttachmentClientApiService Attachments { get; }
        public IAutodocClientApiService Autodoc { get; }
        public IDiscussionClientApiService Discussion { get; }
        public IUserClientApiService User { get; }

        /// <summary>
        /// Only records the employee id; ProfileId is left as it was, so a profile chosen earlier
        /// stays set until RemoveImpersonation or SetProfile changes it.
        /// </summary>
        public IDemandsApiContext Impersonate(Guid employeeId)
        {
            ImpersonateId = employeeId;
            return this;
        }

        public IDemandsApiContext RemoveImpersonation()
        {
            // ProfileId is cleared together with the impersonation; when no impersonation is
            // active the call leaves ProfileId untouched, so a profile set without impersonating
            // survives.
            if (ImpersonateId != null)
            {
                ImpersonateId = null;
                ProfileId = null;
            }
            return this;
        }

        public IDemandsApiContext SetProfile(ProfileApiDTO profile)
        {
            // Stores only the id; profile must not be null, or this line throws
            // NullReferenceException.
            ProfileId = profile.Id;
            return this;
        }

        public void AddCookie(string name, string value)
        {
            HttpService.AddCookie(name, value);
        }

        public string GetCookie(string cookieName)
        {
            return HttpService.GetCookie(cookieName);
        }

        /// <summary>
        /// The services pass short paths such as DocumentClientApiService/Search to the Json
        /// wrappers, whereas SafeGetAsync below receives a complete absolute URI from
        /// GetProcessingStats.
        /// </summary>
        internal async Task<T> SafeGetJsonAsync<T>(string requestUri, CancellationToken ct = default)
        {
            return await HttpService.SafeGetJsonAsync<T>(this, requestUri, ct);
        }

        internal async Task<T> SafeGetAsync<T>(string fullUri, CancellationToken ct = default)
        {
            return await HttpService.SafeGetAsync<T>(this, fullUri, ct);
        }

        internal async Task<T> SafePostJsonAsync<T>(string requestUri, object content = null, CancellationToken ct = default)
        {
            return await HttpService.SafePostJsonAsync<T>(this, requestUri, content, ct);
        }

        internal async Task SafePostJsonAsync(string requestUri, object content = null, CancellationToken ct = default)
        {
            await HttpService.SafePostJsonAsync(this, requestUri, content, ct);
        }

        internal async Task SafePostAsync(string fullUri, object content = null, CancellationToken ct = default)
        {
            await HttpService.SafePostAsync(this, fullUri, content, ct);
        }

        /// <summary>
        /// Unlike the other wrappers, this one takes no cancellation token, so an attachment upload
        /// cannot be cancelled from this layer.
        /// </summary>
        internal async Task<T> UploadAsync<T>(string requestUri, string fileName, Stream fileBody)
        {
            return await HttpService.UploadAsync<T>(this, requestUri, fileName, fileBody);
        }

        internal async Task<T> UploadMultipartAsync<T>(
            string requestUri,
            string payloadJson,
            string fileFieldName,
            string fileName,
            Stream fileBody,
            string contentType = null,
            CancellationToken ct = default)
        {
            return await HttpService.UploadMultipartAsync<T>(
                this,
                requestUri,
                payloadJson,
                fileFieldName,
                fileName,
                fileBody,
                contentType,
                ct);
        }

        internal async Task<FileApiDTO> DownloadAsync(string requestUri, CancellationToken ct = default)
        {
            return await HttpService.DownloadAsync(this, requestUri, ct);
        }

        /// <summary>
        /// Services are created eagerly and share this context, so state set through Impersonate or
        /// SetProfile is seen by all of them; only the user service also receives the options.
        /// </summary>
        public DemandsApiContext(IHttpService httpService, DemandsApiOptions options)
        {
            HttpService = httpService;

            Profiles = new ProfileClientApiService(this);
            Documents = new DocumentClientApiService(this);
            Attachments = new AttachmentClientApiService(this);
            Autodoc = new AutodocClientApiService(this);
            Discussion = new DiscussionClientApiService(this);
            User = new UserClientApiService(this, options);
        }
    }
}
