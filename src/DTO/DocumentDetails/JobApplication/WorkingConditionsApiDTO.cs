using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Demands.DTO.DocumentDetails.JobApplication
{
    /// <summary>
    /// Реквизиты формы документа "Анкета кандидата" для условий труда
    /// </summary>
    public class WorkingConditionsApiDTO : ApiDTO
    {
        /// <summary>
        /// Номер рабочего места
        /// </summary>
        [Display(Name = "Рабочее место")]
        public string WorkplaceNumber { get; set; }

        /// <summary>
        /// Описание
        /// </summary>
        [Display(Name = "Описание")]
        public string Description { get; set; }

        /// <summary>
        /// Тип специальной оценки условий труда
        /// </summary>
        public WorkplaceType? WorkplaceType { get; set; }

        /// <summary>
        /// Оценка по данным специальной оценкие условий труда
        /// </summary>
        public WorkingConditionsAssessment? Assessment { get; set; }

        /// <summary>
        /// Набор компенсаций по результатам специальной оценке условия труда
        /// </summary>
        public WorkingConditionsCompensation? Compensation { get; set; }

        /// <summary>
        /// Набор вредных производственных факторов
        /// </summary>
        public List<string> HarmfulProductionFactorCodes { get; set; } = new List<string>();
    }
}
