using System;
using System.ComponentModel.DataAnnotations;

namespace Demands.DTO.DocumentDetails
{
    /// <summary>
    /// Период отпуска.
    /// </summary>
    public class VacationPeriodApiDTO : ApiDTO
    {
        /// <summary>
        /// Дата начала.
        /// </summary>
        [Display(Name = "Дата начала")]
        public DateTime StartDate { get; set; }

        /// <summary>
        /// Дата завершения.
        /// </summary>
        [Display(Name = "Дата завершения периода")]
        public DateTime FinishDate { get; set; }

        /// <summary>
        /// Продолжительность в календарных днях.
        /// </summary>
        [Display(Name="Продолжительность в календарных днях")]
        public int DurationTotalDays { get; set; }
    }
}
