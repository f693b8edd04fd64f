/*
 * Command payload carrying an acquaintance distribution for the target document.
 */
using Demands.DTO.DocumentDetails;

namespace Demands.DTO.Command
{
    public class EditAcquaintanceDistributionCommandApiDTO : DocumentCommandApiDTO
    {
        /// <summary>
        /// Initialised to an empty instance, so it is not null unless a caller sets it to null.
        /// </summary>
        public AcquaintanceDistributionApiDTO AcquaintanceDistribution { get; set; } =
            new AcquaintanceDistributionApiDTO();
    }
}
