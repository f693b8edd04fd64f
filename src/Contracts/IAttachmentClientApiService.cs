using System;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Demands.Common;
using Demands.Common.Http;
using Demands.DTO;

namespace Demands.Contracts
{
    /// <summary>
    /// File upload and download; each upload returns the Guid of the stored file.
    /// </summary>
    public interface IAttachmentClientApiService
    {
        /// <summary>
        /// Загружает файл из пути filePath
        /// </summary>
        /// <param name="filePath">путь из которого будет загружен файл</param>
        /// <returns>ID файла</returns>
        Task<Guid> Upload(string filePath);

        /// <summary>
        /// Загружает файл из потока.
        /// </summary>
        /// <param name="fileName">Название которое отобразится в ui</param>
        /// <param name="fileBody">Тело файла</param>
        /// <returns>ID файла</returns>
        Task<Guid> Upload(string fileName, Stream fileBody);

        /// <summary>
        /// Скачивает вложение.
        /// </summary>
        /// <param name="attachmentId">ID вложения.</param>
        /// <param name="ct"></param>
        /// <returns>Данные скачивания.</returns>
        Task<FileApiDTO> Download(Guid attachmentId, CancellationToken ct = default);
    }
}
