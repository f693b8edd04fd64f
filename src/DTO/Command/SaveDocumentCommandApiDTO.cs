/*
 * Save command with no fields of its own; its type name selects it.
 */
namespace Demands.DTO.Command
{
    public class SaveDocumentCommandApiDTO : SaveBaseDocumentCommandApiDTO
    {
    }
}
