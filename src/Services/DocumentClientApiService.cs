/*
 * Client for document operations. Each method builds a path from the class and method names with
 * nameof and calls a context wrapper: GETs with query strings for lookups, JSON POSTs for searches
 * and commands. Command payloads arrive untyped, so GetDetails, GetExecutableCommands and
 * GetHistory turn each command back into text and parse it again as DocumentCommandApiDTO. That
 * parse uses settings that carry JsonDocumentCommandConverter. GetProcessingStats differs from the
 * rest: it targets a host the caller supplies instead of a service path.
 */
using Demands.Contracts;
using Demands.Common;
using Demands.DTO;
using Demands.DTO.Command;
using Demands.DTO.DocumentDetails;
using Demands.DTO.Employee;
using Demands.DTO.Search;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Demands.Services
{
    internal class DocumentClientApiService : ClientApiService, IDocumentClientApiService
    {
        /// <summary>
        /// Built once in the constructor and reused for every command re-parse; null fields are
        /// skipped, and JsonDocumentCommandConverter decides how command JSON is read.
        /// </summary>
        private readonly JsonSerializerSettings _jsonSerializerSettings;

        /// <summary>
        /// This method and the next three autocomplete methods wrap the term in an
        /// AutocompleteApiDTO and post it, so the term travels in the JSON body and needs no URL
        /// escaping.
        /// </summary>
        public async Task<List<AutocompleteItemApiDTO<AppointmentApiDTO>>>
            SearchInnerApprovers(string term, CancellationToken ct = default)
        {
            var dto = new AutocompleteApiDTO { Term = term };
            // Because the path comes from nameof, renaming a method or the class changes the
            // endpoint it calls.
            var requestUri = $"{nameof(DocumentClientApiService)}/{nameof(SearchInnerApprovers)}";
            return await Context
                .SafePostJsonAsync<List<AutocompleteItemApiDTO<AppointmentApiDTO>>>(
                    requestUri,
                    dto,
                    ct);
        }

        public async Task<List<AutocompleteItemApiDTO<AppointmentApiDTO>>>
            SearchOuterApprovers(string term, CancellationToken ct = default)
        {
            var dto = new AutocompleteApiDTO { Term = term };
            var requestUri = $"{nameof(DocumentClientApiService)}/{nameof(SearchOuterApprovers)}";
            return await Context
                .SafePostJsonAsync<List<AutocompleteItemApiDTO<AppointmentApiDTO>>>(
                    requestUri,
                    dto,
                    ct);
        }

        public async Task<List<AutocompleteItemApiDTO<AppointmentApiDTO>>>
            SearchReceivers(string term, CancellationToken ct = default)
        {
            var dto = new AutocompleteApiDTO { Term = term };
            var requestUri = $"{nameof(DocumentClientApiService)}/{nameof(SearchReceivers)}";
            return await Context
                .SafePostJsonAsync<List<AutocompleteItemApiDTO<AppointmentApiDTO>>>(
                    requestUri,
                    dto,
                    ct);
        }

        public async Task<List<AutocompleteItemApiDTO<ContractorApiDTO>>>
            SearchContractors(string term, CancellationToken ct = default)
        {
            var dto = new AutocompleteApiDTO { Term = term };
            var requestUri = $"{nameof(DocumentClientApiService)}/{nameof(SearchContractors)}";
            return await Context
                .SafePostJsonAsync<List<AutocompleteItemApiDTO<ContractorApiDTO>>>(
                    requestUri,
                    dto,
                    ct);
        }

        public async Task<DocumentDetailsApiDTO> GetDetails(Guid documentId, CancellationToken ct = default)
        {
            var requestUri = $"{nameof(DocumentClientApiService)}/{nameof(GetDetails)}?{nameof(documentId)}={documentId}";
            var details = await Context.SafeGetJsonAsync<DocumentDetailsApiDTO>(requestUri, ct);
            // A null response is returned as it is. Otherwise each command is rendered back to
            // JSON with ToString and parsed again, and the explicit object type argument keeps the
            // result a List<object> for the Commands property.
            if (details != null)
            {
                details.Commands = details.Commands
                    .Select(x => x.ToString())
                    .Select<string, object>(x => JsonConvert.DeserializeObject<DocumentCommandApiDTO>(x, _jsonSerializerSettings))
                    .ToList();
            }
            return details;
        }

        public async Task<List<DocumentCommandApiDTO>> GetExecutableCommands(Guid documentId, CancellationToken ct = default)
        {
            var requestUri = $"{nameof(DocumentClientApiService)}/{nameof(GetExecutableCommands)}?{nameof(documentId)}={documentId}";
            // Commands are first read as plain objects and then parsed again one by one, so the
            // returned list holds the DocumentCommandApiDTO instances the converter produces.
            var actions = await Context.SafeGetJsonAsync<List<object>>(requestUri, ct);
            return actions
                .Select(x => x.ToString())
                .Select(x => JsonConvert.DeserializeObject<DocumentCommandApiDTO>(x, _jsonSerializerSettings))
                .ToList();
        }

        public Task ExecuteCommand(DocumentCommandApiDTO dto)
        {
            // Hands off with CancellationToken.None, so the request cannot be cancelled through
            // this overload.
            return ExecuteCommand(dto, CancellationToken.None);
        }

        /// <summary>
        /// Получить информацию об обработке документов по их идентификаторам.
        /// </summary>
        public async Task<DocumentProcessingStatsApiDTO> GetProcessingStats(Uri hostUri, IEnumerable<Guid> documentIds, CancellationToken ct = default)
        {
            // Materializing once lets the count check and the join read the same ids without
            // enumerating the source twice.
            var ids = documentIds.ToArray();
            // At most 128 ids are allowed; a 129th makes the call throw before any request is
            // made.
            if (ids.Length > 128)
            {
                throw new ArgumentOutOfRangeException(nameof(documentIds));
            }
            // Relative resolution follows RFC 3986. With a base path ending in api/ and ids a and
            // b, the result is .../api/stats?documentIds=a,b. If the base lacks the trailing
            // slash, its last segment is replaced, giving .../stats. With no ids, only the stats
            // path is used.
            var uri = new Uri(hostUri, "stats" + (ids.Length == 0 ? "" : "?documentIds=" + string.Join(",", ids)));
            return await Context.SafeGetAsync<DocumentProcessingStatsApiDTO>(uri.AbsoluteUri, ct);
        }

        public async Task ExecuteCommand(DocumentCommandApiDTO dto, CancellationToken ct)
        {
            // Unsupported commands are rejected locally with NotSupportedException before anything
            // is sent.
            if (dto is NotSupportedCommandApiDTO)
            {
                throw new NotSupportedException();
            }
            var requestUri = $"{nameof(DocumentClientApiService)}/{nameof(ExecuteCommand)}";
            await Context.SafePostJsonAsync(requestUri, dto, ct);
        }

        public async Task<CreateDemandCommandApiDTO> GetBlank(Guid documentTypeId, CancellationToken ct = default)
        {
            var requestUri = $"{nameof(DocumentClientApiService)}/{nameof(GetBlank)}?{nameof(documentTypeId)}={documentTypeId}";
            return await Context.SafeGetJsonAsync<CreateDemandCommandApiDTO>(requestUri, ct);
        }

        public async Task<CreateDemandCommandApiDTO> GetBlank(Guid documentTypeId, Guid profileId, CancellationToken ct = default)
        {
            // Same endpoint as the single-id overload, with profileId added as a second query
            // parameter.
            var requestUri = $"{nameof(DocumentClientApiService)}/{nameof(GetBlank)}?{nameof(documentTypeId)}={documentTypeId}&{nameof(profileId)}={profileId}";
            return await Context.SafeGetJsonAsync<CreateDemandCommandApiDTO>(requestUri, ct);
        }

        public async Task<List<DocumentHistoryItemApiDTO>> GetHistory(Guid documentId, CancellationToken ct = default)
        {
            var requestUri = $"{nameof(DocumentClientApiService)}/{nameof(GetHistory)}?{nameof(documentId)}={documentId}";
            var history = await Context.SafeGetJsonAsync<List<DocumentHistoryItemApiDTO>>(requestUri, ct);
            // Each history item's command is rendered to JSON text and parsed again with the
            // converter settings, replacing the untyped value in place.
            foreach (var item in history)
            {
                item.CommandApiDTO = JsonConvert
                    .DeserializeObject<DocumentCommandApiDTO>(
                        item.CommandApiDTO.ToString(), _jsonSerializerSettings);
            }
            return history;
        }

        public async Task<List<TokenDefinitionApiDTO>> GetTokenDefinitions(CancellationToken ct = default)
        {
            var requestUri = $"{nameof(DocumentClientApiService)}/{nameof(GetTokenDefinitions)}";
            return await Context.SafeGetJsonAsync<List<TokenDefinitionApiDTO>>(requestUri, ct);
        }

        public async Task<List<DocumentListItemApiDTO>> Search(DocumentSearchOptionsApiDTO options, CancellationToken ct = default)
        {
            var requestUri = $"{nameof(DocumentClientApiService)}/{nameof(Search)}";
            return await Context.SafePostJsonAsync<List<DocumentListItemApiDTO>>(requestUri, options, ct);
        }

        public async Task<int> Count(DocumentCountOptionsApiDTO options, CancellationToken ct = default)
        {
            var requestUri = $"{nameof(DocumentClientApiService)}/{nameof(Count)}";
            return await Context.SafePostJsonAsync<int>(requestUri, options, ct);
        }

        public async Task<List<TokenApiDTO>> SearchTokens(TokenSearchOptionsApiDTO options, CancellationToken ct = default)
        {
            var requestUri = $"{nameof(DocumentClientApiService)}/{nameof(SearchTokens)}";
            return await Context.SafePostJsonAsync<List<TokenApiDTO>>(requestUri, options, ct);
        }

        public async Task<List<DocumentTypeApiDTO>> SearchTypes(string term = null, CancellationToken ct = default)
        {
            var requestUri = $"{nameof(DocumentClientApiService)}/{nameof(SearchTypes)}";
            
            // Empty or whitespace terms send no query at all; other terms are escaped, so a b
            // becomes term=a%20b.
            if (!string.IsNullOrWhiteSpace(term))
            {
                requestUri += "?term=" + Uri.EscapeDataString(term);
            }

            return await Context.SafeGetJsonAsync<List<DocumentTypeApiDTO>>(requestUri, ct);
        }

        public async Task<string> ReserveNumber()
        {
            var requestUri = $"{nameof(DocumentClientApiService)}/{nameof(ReserveNumber)}";
            // Posts with no body and no cancellation token; the reserved number comes back as a
            // string.
            return await Context.SafePostJsonAsync<string>(requestUri);
        }

        public async Task<FileApiDTO> Download(DownloadDocumentApiDTO dto, CancellationToken ct = default)
        {
            // Booleans interpolate as True or False, so a request with attachments ends in
            // AddAttachments=True; nameof on the DTO members gives the parameter names DocumentId
            // and AddAttachments.
            var requestUri = $"{nameof(DocumentClientApiService)}/{nameof(Download)}?{nameof(dto.DocumentId)}={dto.DocumentId}&{nameof(dto.AddAttachments)}={dto.AddAttachments}";

            return await Context.DownloadAsync(requestUri, ct);
        }

        public DocumentClientApiService(DemandsApiContext context) : base(context)
        {
            // NullValueHandling.Ignore makes null JSON values leave the target's existing values
            // in place during the command re-parse.
            _jsonSerializerSettings = new JsonSerializerSettings
            {
                NullValueHandling = NullValueHandling.Ignore
            };
            _jsonSerializerSettings.Converters.Add(new JsonDocumentCommandConverter());
        }
    }
}
