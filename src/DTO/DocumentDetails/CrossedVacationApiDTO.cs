using System;
using System.Collections.Generic;

namespace Demands.DTO.DocumentDetails
{
    /// <summary>
    /// Совпавшие отпуска.
    /// </summary>
    public class CrossedVacationApiDTO : ApiDTO
    {
        /// <summary>
        /// Назначение.
        /// </summary>
        public Guid AppointmentId { get; set; }

        /// <summary>
        /// Период.
        /// </summary>
        public List<VacationPeriodApiDTO> CrossedPeriods { get; set; }

        /// <summary>
        /// Конструктор.
        /// </summary>
        public CrossedVacationApiDTO()
        {
            // Starts empty so callers can add crossed periods straight away. Deserialization fills
            // this list or replaces it, so it is not null after construction.
            CrossedPeriods = new List<VacationPeriodApiDTO>();
        }
    }
}
