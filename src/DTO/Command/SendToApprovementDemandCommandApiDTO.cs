/*
 * Command payload carrying a document number along with a full create-demand payload.
 */
namespace Demands.DTO.Command
{
    public class SendToApprovementDemandCommandApiDTO : DocumentCommandApiDTO
    {
        public string DocumentNumber { get; set; }
        public CreateDemandCommandApiDTO CreateCommand { get; set; }
    }
}
