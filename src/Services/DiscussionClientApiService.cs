/*
 * Posts discussion searches and new messages as JSON to endpoints named after the class and the
 * method, and returns the messages the server sends back.
 */
using Demands.Contracts;
using Demands.DTO.Discussion;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Demands.Services
{
    internal sealed class DiscussionClientApiService : ClientApiService, IDiscussionClientApiService
    {
        public async Task<List<DiscussionMessageApiDTO>> Search(DiscussionSearchOptionsApiDTO dto, CancellationToken ct = default)
        {
            // The path becomes DiscussionClientApiService/Search, so renaming the method or the
            // class changes the endpoint.
            var requestUri = $"{nameof(DiscussionClientApiService)}/{nameof(Search)}";
            return await Context.SafePostJsonAsync<List<DiscussionMessageApiDTO>>(
                requestUri, 
                dto, 
                ct);
        }

        /// <summary>
        /// Send takes no cancellation token, so the post runs with the wrapper's default token.
        /// </summary>
        public async Task<DiscussionMessageApiDTO> Send(SendDiscussionMessageApiDTO dto)
        {
            var requestUri = $"{nameof(DiscussionClientApiService)}/{nameof(Send)}";
            return await Context.SafePostJsonAsync<DiscussionMessageApiDTO>(
                requestUri, 
                dto);
        }

        public DiscussionClientApiService(DemandsApiContext context) : base(context)
        {
        }
    }
}
