/*
 * Sends Autodoc registration requests as multipart uploads. The request DTO is serialized to JSON
 * with default Newtonsoft settings and sent next to the file under the File field. The overload
 * that takes a path opens the file and hands off to the stream overload, taking the content type
 * from the request.
 */
using Demands.Contracts;
using Demands.DTO.Autodoc;
using Newtonsoft.Json;
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace Demands.Services
{
    internal sealed class AutodocClientApiService : ClientApiService, IAutodocClientApiService
    {
        private const string ApiServiceName = "AutodocClientApiService";
        /// <summary>
        /// Name of the multipart field that carries the file body in every upload from this
        /// service.
        /// </summary>
        private const string FileFieldName = "File";

        public AutodocClientApiService(DemandsApiContext context) : base(context)
        {
        }

        public Task<AutodocDocumentRegistrationResponseApiDTO> RegisterDocument(
            AutodocDocumentRegistrationRequestApiDTO request,
            string fileName,
            Stream fileBody,
            string contentType = null,
            CancellationToken ct = default)
        {
            // Returns the context's task without awaiting it, since nothing is disposed here; the
            // caller owns fileBody and must keep it open until the task completes.
            var requestUri = $"{ApiServiceName}/RegisterDocument";
            var payloadJson = JsonConvert.SerializeObject(request);

            return Context.UploadMultipartAsync<AutodocDocumentRegistrationResponseApiDTO>(
                requestUri,
                payloadJson,
                FileFieldName,
                fileName,
                fileBody,
                contentType,
                ct);
        }

        public async Task<AutodocRegisterResponseApiDTO> Register(
            AutodocRegisterRequestApiDTO request,
            string filePath,
            CancellationToken ct = default)
        {
            var file = new FileInfo(filePath);
            // The await inside using keeps the stream open until the upload completes; the content
            // type comes from request.SourceContentType, so request must not be null.
            using (var stream = file.OpenRead())
            {
                return await Register(
                    request,
                    file.Name,
                    stream,
                    request.SourceContentType,
                    ct);
            }
        }

        public async Task<AutodocRegisterResponseApiDTO> Register(
            AutodocRegisterRequestApiDTO request,
            string fileName,
            Stream fileBody,
            string contentType = null,
            CancellationToken ct = default)
        {
            var requestUri = $"{ApiServiceName}/Register";
            var payloadJson = JsonConvert.SerializeObject(request);

            return await Context.UploadMultipartAsync<AutodocRegisterResponseApiDTO>(
                requestUri,
                payloadJson,
                FileFieldName,
                fileName,
                fileBody,
                contentType,
                ct);
        }
    }
}
