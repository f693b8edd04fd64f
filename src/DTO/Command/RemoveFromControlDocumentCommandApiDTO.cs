/*
 * Command with no fields; the type name "RemoveFromControlDocumentCommandApiDTO" alone identifies
 * it.
 */
namespace Demands.DTO.Command
{
    public sealed class RemoveFromControlDocumentCommandApiDTO : DocumentCommandApiDTO
    {
    }
}
