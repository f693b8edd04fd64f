/*
 * Uploads and downloads attachments through the shared context: a file goes up as a named stream,
 * which yields a Guid, and comes back by that id as a FileApiDTO.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Demands.DTO;
using Demands.Contracts;

namespace Demands.Services
{
    internal sealed class AttachmentClientApiService : ClientApiService, IAttachmentClientApiService
    {
        public async Task<Guid> Upload(string filePath)
        {
            var file = new FileInfo(filePath);
            // The await sits inside the using block, so the file stays open until the upload
            // finishes; only the file name is sent, without its directory.
            using (var stream = file.OpenRead())
            {
                return await Upload(file.Name, stream);
            }
        }

        public async Task<Guid> Upload(string fileName, Stream fileBody)
        {
            var requestUri = $"{nameof(AttachmentClientApiService)}/Upload";
            return await Context.UploadAsync<Guid>(
                requestUri,
                fileName,
                fileBody);
        }

        public async Task<FileApiDTO> Download(Guid attachmentId, CancellationToken ct = default) 
        {
            // With an id, the path becomes AttachmentClientApiService/Download?attachmentId=
            // followed by the GUID in its default hyphenated form.
            var requestUri = $"{nameof(AttachmentClientApiService)}/{nameof(Download)}?{nameof(attachmentId)}={attachmentId}";
            return await Context.DownloadAsync(requestUri, ct);
        }

        public AttachmentClientApiService(DemandsApiContext context) : base(context)
        {
        }
    }
}
