using System;
using System.ComponentModel.DataAnnotations;

namespace Demands.DTO.DocumentDetails
{
    /// <summary>
    /// Реквизиты формы документа "Заявление о назначении компенсации ковид-19 (выздоровление)" для кадровика.
    /// </summary>
    public class COVID19RecoveryInfoApiDTO : ApiDTO
    {
        /// <summary>
        /// Назначения работника
        /// </summary>
        public Guid EmployeeAppointmentId { get; set; }

        /// <summary>
        /// Табельный номер
        /// </summary>
        [Display(Name = "Табельный номер")]
        public string TabelNumber { get; set; }

        /// <summary>
        /// Дата отрицательного теста на COVID-19
        /// </summary>
        [Display(Name = "Дата отрицательного теста на COVID-19")]
        public DateTime? NegativeTestResultDate { get; set; }

        /// <summary>
		/// Дата начала больничного
		/// </summary>
		[Display(Name = "Дата начала больничного")]
        public DateTime? SickListStartDate { get; set; }

        /// <summary>
		/// Дата окончания больничного
		/// </summary>
		[Display(Name = "Дата окончания больничного")]
        public DateTime? SickListEndDate { get; set; }

        /// <summary>
		/// Дата выхода на работу
		/// </summary>
		[Display(Name = "Дата выхода на работу")]
        public DateTime? ReturnToWorkDate { get; set; }
    }
}
