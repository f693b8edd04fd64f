using System;
using System.ComponentModel.DataAnnotations;

namespace Demands.DTO.DocumentDetails
{
    /// <summary>
    /// Реквизиты формы документа "Заявление о назначении компенсации ковид-19 (диагностика)" для кадровика.
    /// </summary>
    public class COVID19DiagnosisInfoApiDTO : ApiDTO
    {
        /// <summary>
        /// Назначения работника
        /// </summary>
        public Guid EmployeeAppointmentId { get; set; }

        /// <summary>
        /// Дата окончательного диагноза
        /// </summary>
        [Display(Name = "Дата окончательного диагноза")]
        public DateTime? FinalDiagnosisDate { get; set; }

        /// <summary>
        /// Рабочее место
        /// </summary>
        [Display(Name = "Рабочее место")]
        public string WorkLocation { get; set; }

        /// <summary>
        /// Дата начала больничного
        /// </summary>
        [Display(Name = "Дата начала больничного")]
        public DateTime? SickListStartDate { get; set; }

        /// <summary>
        /// Дата последнего рабочего дня
        /// </summary>
        [Display(Name = "Дата последнего рабочего дня")]
        public DateTime? LastWorkDate { get; set; }

        /// <summary>
        /// Необходимо дезинфицировать рабочее место
        /// </summary>
        [Display(Name = "Необходимо дезинфицировать рабочее место")]
        public bool NeedDisinfection { get; set; }
    }
}
