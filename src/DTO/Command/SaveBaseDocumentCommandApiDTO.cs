/*
 * Shared base of SaveDocument and RegisterDocument commands. Being concrete, it is also registered
 * and resolvable by its own name.
 */
namespace Demands.DTO.Command
{
    public class SaveBaseDocumentCommandApiDTO : DocumentCommandApiDTO
    {
    }
}
