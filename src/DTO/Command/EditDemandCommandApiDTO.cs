/*
 * Marker subtype of the shared edit payload; its inherited Type reports EditDemandCommandApiDTO,
 * which tells editing apart from creation.
 */
namespace Demands.DTO.Command
{
    public sealed class EditDemandCommandApiDTO : EditBaseDemandCommandApiDTO
    {
    }
}
