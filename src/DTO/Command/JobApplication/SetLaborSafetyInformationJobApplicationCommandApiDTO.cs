using Demands.DTO.DocumentDetails.JobApplication;
using System.Collections.Generic;

namespace Demands.DTO.Command.JobApplication
{
    /// <summary>
    /// Реквизиты команды
    /// </summary>
    public class SetLaborSafetyInformationJobApplicationCommandApiDTO : DocumentCommandApiDTO
    {
        /// <summary>
        /// Тип специальной оценки условий труда
        /// </summary>
        public WorkplaceType? WorkplaceType { get; set; }

        /// <summary>
        /// Номер рабочего места
        /// </summary>
        public string WorkplaceNumber { get; set; }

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
        public List<string> HarmfulProductionFactorCodes { get; set; }
    }
}
