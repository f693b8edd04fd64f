using System.Collections.Generic;

namespace Demands.DTO.DocumentDetails
{
    /// <summary>
    /// Описание изменения периода отпуска на новый.
    /// </summary>
    public class VacationPeriodChangeApiDTO : ApiDTO
    {
        /// <summary>
        /// Исходный период.
        /// </summary>
        public VacationPeriodApiDTO BaselinePeriod { get; set; }

        /// <summary>
        /// Разбивка на добавляемые и переносимые периоды.
        /// </summary>
        public List<VacationPeriodTransferApiDTO> PeriodTransfers { get; set; }

        /// <summary>
        /// Конструктор.
        /// </summary>
        public VacationPeriodChangeApiDTO()
        {
            // Starts empty so a change with no transfers serializes as an empty array, not null.
            // Callers can add transfers without checking for null first.
            PeriodTransfers = new List<VacationPeriodTransferApiDTO>();
        }
    }
}
