using System;
using System.Collections.Generic;
using Demands.DTO;
using System.Threading;
using System.Threading.Tasks;
using Demands.DTO.Command;
using Demands.DTO.DocumentDetails;
using Demands.DTO.Employee;
using Demands.DTO.Search;
using DocumentHistoryItemApiDTO = Demands.DTO.DocumentDetails.DocumentHistoryItemApiDTO;

namespace Demands.Contracts
{
    /// <summary>
    /// Lookups, details, commands, search and downloads for documents; results depend on the
    /// profile set on the context.
    /// </summary>
    public interface IDocumentClientApiService
    {
        /// <summary>
        /// Поиск согласующих внутри организации
        /// </summary>
        /// <param name="term"></param>
        /// <param name="ct"></param>
        /// <returns></returns>
        Task<List<AutocompleteItemApiDTO<AppointmentApiDTO>>> SearchInnerApprovers(string term, CancellationToken ct = default);

        /// <summary>
        /// Поиск согласующих вне организации
        /// </summary>
        /// <param name="term"></param>
        /// <param name="ct"></param>
        /// <returns></returns>
        Task<List<AutocompleteItemApiDTO<AppointmentApiDTO>>> SearchOuterApprovers(string term, CancellationToken ct = default);

        /// <summary>
        /// Поиск получателей
        /// </summary>
        /// <param name="term"></param>
        /// <param name="ct"></param>
        /// <returns></returns>
        Task<List<AutocompleteItemApiDTO<AppointmentApiDTO>>> SearchReceivers(string term, CancellationToken ct = default);

        /// <summary>
        /// Поиск внешних организаций.
        /// </summary>
        /// <param name="term">Строка поиска.</param>
        /// <param name="ct">Токен отмены операции.</param>
        /// <returns>Внешние организации.</returns>
        Task<List<AutocompleteItemApiDTO<ContractorApiDTO>>> SearchContractors(string term, CancellationToken ct = default);

        /// <summary>
        /// Детали документа, выбоку в зависимости от профиля.
        /// </summary>
        /// <param name="documentId">Идентификатор документа.</param>
        /// <param name="ct"></param>
        /// <returns>Детали документа.</returns>
        Task<DocumentDetailsApiDTO> GetDetails(Guid documentId, CancellationToken ct = default);

        /// <summary>
        /// Доступные действия над документом в зависимости от профиля.
        /// </summary>
        /// <param name="documentId">Идентификатор документа.</param>
        /// <param name="ct"></param>
        /// <returns>Доступные действия над документом.</returns>
        Task<List<DocumentCommandApiDTO>> GetExecutableCommands(Guid documentId, CancellationToken ct = default);

        /// <summary>
        /// Выполняет действие над документом.
        /// </summary>
        /// <param name="dto">Действие над документом.</param>
        Task ExecuteCommand(DocumentCommandApiDTO dto);

        /// <summary>
        /// Выполняет действие над документом.
        /// </summary>
        /// <param name="dto">Действие над документом.</param>
        /// <param name="ct">Токен отмены операции.</param>
        Task ExecuteCommand(DocumentCommandApiDTO dto, CancellationToken ct);

        /// <summary>
        /// Возвращает статистику по документам.
        /// </summary>
        /// <param name="hostUri"></param>
        /// <param name="documentIds"></param>
        /// <param name="ct"></param>
        /// <returns>Статистику по документам.</returns>
        Task<DocumentProcessingStatsApiDTO> GetProcessingStats(Uri hostUri, IEnumerable<Guid> documentIds, CancellationToken ct = default);

        /// <summary>
        /// Создает бланк документа данного типа.
        /// </summary>
        /// <param name="documentTypeId">Тип документа.</param>
        /// <param name="ct"></param>
        /// <returns>Бланк документа.</returns>
        Task<CreateDemandCommandApiDTO> GetBlank(Guid documentTypeId, CancellationToken ct = default);

        /// <summary>
        /// Создает бланк документа данного типа с использованием указанного профиля.
        /// </summary>
        /// <param name="documentTypeId">Тип документа.</param>
        /// <param name="profileId">Идентификатор профиля.</param>
        /// <param name="ct"></param>
        /// <returns>Бланк документа.</returns>
        Task<CreateDemandCommandApiDTO> GetBlank(Guid documentTypeId, Guid profileId, CancellationToken ct = default);

        /// <summary>
        /// История документа в зависимости от выбранного профиля.
        /// </summary>
        /// <param name="documentId">Идентификатор документа.</param>
        /// <param name="ct"></param>
        /// <returns>История документа.</returns>
        Task<List<DocumentHistoryItemApiDTO>> GetHistory(Guid documentId, CancellationToken ct = default);

        /// <summary>
        /// Определния (описания) поисковых критериев поиска документов.
        /// </summary>
        /// <param name="ct"></param>
        /// <returns>Определения (описания) поисковых критериев поиска документов.</returns>
        Task<List<TokenDefinitionApiDTO>> GetTokenDefinitions(CancellationToken ct = default);

        /// <summary>
        /// Выоплняет поиск документов по указанным параметрам.
        /// </summary>
        /// <param name="options">Параметры поиска.</param>
        /// <param name="ct"></param>
        /// <returns>Найденные документы.</returns>
        Task<List<DocumentListItemApiDTO>> Search(DocumentSearchOptionsApiDTO options, CancellationToken ct = default);

        /// <summary>
        /// Выполняет подсчет количества документов по указанным критериям.
        /// </summary>
        /// <param name="options">Параметры поиска.</param>
        /// <param name="ct"></param>
        /// <returns>Количество найденных документов.</returns>
        Task<int> Count(DocumentCountOptionsApiDTO options, CancellationToken ct = default);

        /// <summary>
        /// Выполняет поиск свойст документов по указанным параметрам.
        /// </summary>
        /// <param name="options">Параметры поиска.</param>
        /// <param name="ct"></param>
        /// <returns>Найденные свойства документов.</returns>
        Task<List<TokenApiDTO>> SearchTokens(TokenSearchOptionsApiDTO options, CancellationToken ct = default);

        /// <summary>
        /// Выполняет поиск типов документов по критериям.
        /// </summary>
        /// <param name="term">Параметры поиска.</param>
        /// <param name="ct"></param>
        /// <returns>Найденные типы документов.</returns>
        Task<List<DocumentTypeApiDTO>> SearchTypes(string term = null, CancellationToken ct = default);

        /// <summary>
        /// Создает резервный номер документа
        /// </summary>
        /// <returns>Резервный номер документа</returns>
        Task<string> ReserveNumber();

        /// <summary>
        /// Скаивает файлы документа по указанным критериям выгрузки.
        /// </summary>
        /// <param name="dto">Критерии выборки файлов для скачивания.</param>
        /// <param name="ct"></param>
        /// <returns>Данные о скачивании.</returns>
        Task<FileApiDTO> Download(DownloadDocumentApiDTO dto, CancellationToken ct = default);
    }
}
