/*
 * Marker subtype of the shared edit payload; its inherited Type reports CreateDemandCommandApiDTO,
 * which tells creation apart from editing.
 */
namespace Demands.DTO.Command
{
    public sealed class CreateDemandCommandApiDTO : EditBaseDemandCommandApiDTO
    {
    }
}
