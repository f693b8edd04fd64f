/*
 * Save-family command that also embeds a CreateDemandCommandApiDTO in CreateCommand.
 */
namespace Demands.DTO.Command
{
    public class RegisterDocumentCommandApiDTO : SaveBaseDocumentCommandApiDTO
    {
        public CreateDemandCommandApiDTO CreateCommand { get; set; }
    }
}
