/*
 * Command payload carrying a whole document as the answer to the target demand.
 */
using Demands.DTO.DocumentDetails;

namespace Demands.DTO.Command
{
    public class ReplyDemandCommandApiDTO : DocumentCommandApiDTO
    {
        public DocumentApiDTO Answer { get; set; }
    }
}
