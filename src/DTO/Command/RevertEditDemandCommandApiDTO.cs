/*
 * Command with no fields of its own; the inherited DocumentId names the demand whose edit is
 * reverted.
 */
namespace Demands.DTO.Command
{
    public class RevertEditDemandCommandApiDTO : DocumentCommandApiDTO
    {
    }
}
