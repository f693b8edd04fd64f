using Demands.DTO;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace Demands.Common.Http
{
    /// <summary>
    /// Сервис для выполнения http-запросов.
    /// </summary>
    internal interface IHttpService
    {
        /// <summary>
        /// Writes into whichever cookie jar this service instance uses.
        /// </summary>
        void AddCookie(string name, string value);
        /// <summary>
        /// Returns null when no cookie with that name exists for ApiHost.
        /// </summary>
        string GetCookie(string cookieName);

        /// <summary>
        /// Безопасно вызывает метод POST.
        /// </summary>
        /// <param name="context">Контекст API.</param>
        /// <param name="fullUri">Полный путь к http-ресурсу для вызова.</param>
        /// <param name="content">Данные для передачи на сервер.</param>
        /// <param name="ct"></param>
        /// <returns>Задача на выполнение этой операции.</returns>
        Task SafePostAsync(IInternalDemandsApiContext context, string fullUri, object content = null, CancellationToken ct = default);

        /// <summary>
        /// Безопасно вызывает метод GET.
        /// </summary>
        /// <param name="context">Контекст выполнения.</param>
        /// <param name="fullUri">Полный путь к http-ресурсу для вызова.</param>
        /// <param name="ct"></param>
        /// <returns>Задача на выполнение этой операции.</returns>
        Task<T> SafeGetAsync<T>(IInternalDemandsApiContext context, string fullUri, CancellationToken ct = default);

        /// <summary>
        /// Безопасно вызывает метод POST.
        /// </summary>
        /// <param name="context">Контекст выполнения.</param>
        /// <param name="requestUri">Путь к http-ресурсу для вызова.</param>
        /// <param name="content">Данные для передачи на сервер.</param>
        /// <param name="ct"></param>
        /// <returns>Задача на выполнение этой операции.</returns>
        Task SafePostJsonAsync(IInternalDemandsApiContext context, string requestUri, object content = null, CancellationToken ct = default);

        /// <summary>
        /// Безопасно вызывает метод POST.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="context">Контекст выполнения.</param>
        /// <param name="requestUri">Путь к http-ресурсу для вызова.</param>
        /// <param name="content">Данные для передачи на сервер.</param>
        /// <param name="ct"></param>
        /// <returns>Задача на выполнение этой операции.</returns>
        Task<T> SafePostJsonAsync<T>(IInternalDemandsApiContext context, string requestUri, object content = null, CancellationToken ct = default);

        /// <summary>
        /// Безопасно вызывает метод GET.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="context">Контекст выполнения.</param>
        /// <param name="requestUri">Путь к http-ресурсу для вызова.</param>
        /// <param name="ct"></param>
        /// <returns>Задача на выполнение этой операции.</returns>
        Task<T> SafeGetJsonAsync<T>(IInternalDemandsApiContext context, string requestUri, CancellationToken ct = default);

        /// <summary>
        /// Вызывает метод POST формы загрузки файла.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="context">Контекст выполнения.</param>
        /// <param name="requestUri">Путь к http-ресурсу для вызова.</param>
        /// <param name="fileName">Имя сохраняемого файла.</param>
        /// <param name="fileBody">Поток с содержимым файла.</param>
        /// <param name="ct"></param>
        /// <returns>Задача на выполнение этой операции.</returns>
        Task<T> UploadAsync<T>(IInternalDemandsApiContext context, string requestUri, string fileName, Stream fileBody, CancellationToken ct = default);

        /// <summary>
        /// Вызывает метод POST формы загрузки файла с произвольными полями multipart.
        /// </summary>
        Task<T> UploadMultipartAsync<T>(IInternalDemandsApiContext context, string requestUri, string payloadJson, string fileFieldName, string fileName, Stream fileBody, string contentType = null, CancellationToken ct = default);

        /// <summary>
        /// Скачивает файл методом GET.
        /// </summary>
        /// <param name="context">Контекст выполнения.</param>
        /// <param name="requestUri">Путь к http-ресурсу для вызова.</param>
        /// <param name="ct"></param>
        /// <returns>Задача на выполнение этой операции.</returns>
        Task<FileApiDTO> DownloadAsync(IInternalDemandsApiContext context, string requestUri, CancellationToken ct = default);
    }
}
