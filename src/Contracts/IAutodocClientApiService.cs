using System.IO;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Demands.Common;
using Demands.DTO.Autodoc;

namespace Demands.Contracts
{
    /// <summary>
    /// Registers an external document by sending a JSON request and a file in one multipart POST.
    /// </summary>
    public interface IAutodocClientApiService
    {
        /// <summary>
        /// Регистрирует внешний документ.
        /// </summary>
        /// <param name="request"></param>
        /// <param name="fileName">Имя файла.</param>
        /// <param name="fileBody">Тело файла.</param>
        /// <param name="contentType">Тип содержимого файла.</param>
        /// <param name="ct">Токен отмены операции.</param>
        Task<AutodocRegisterResponseApiDTO> Register(
            AutodocRegisterRequestApiDTO request,
            string fileName, Stream fileBody, string contentType = null,
            CancellationToken ct = default);

        /// <summary>
        /// Регистрирует внешний документ (без автоустановки карточки).
        /// </summary>
        Task<AutodocDocumentRegistrationResponseApiDTO> RegisterDocument(
            AutodocDocumentRegistrationRequestApiDTO request,
            string fileName, Stream fileBody, string contentType = null,
            CancellationToken ct = default);
        /// <summary>
        /// Регистрирует внешний документ по файлу, расположенному на клиенте.
        /// </summary>
        /// <param name="request"></param>
        /// <param name="filePath">Путь к файлу на клиенте.</param>
        /// <param name="ct">Токен отмены операции.</param>
        Task<AutodocRegisterResponseApiDTO> Register(
            AutodocRegisterRequestApiDTO request,
            string filePath,
            CancellationToken ct = default);
    }
}
