using System.Collections.Generic;
using Demands.DTO.Discussion;
using System.Threading;
using System.Threading.Tasks;

namespace Demands.Contracts
{
    /// <summary>
    /// Searching and sending discussion messages.
    /// </summary>
    public interface IDiscussionClientApiService
    {
        /// <summary>
        /// Поиск сообщений обсуждения.
        /// </summary>
        /// <param name="dto">Критерии поиска.</param>
        /// <param name="ct"></param>
        /// <returns>Сообщения обсуждения.</returns>
        Task<List<DiscussionMessageApiDTO>> Search(DiscussionSearchOptionsApiDTO dto, CancellationToken ct = default);

        /// <summary>
        /// Отправля сообщение обсуждения.
        /// </summary>
        /// <param name="dto">Сообщение обсуждения.</param>
        Task<DiscussionMessageApiDTO> Send(SendDiscussionMessageApiDTO dto);
    }
}
