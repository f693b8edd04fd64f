using Demands.DTO.DocumentDetails.JobApplication;

namespace Demands.DTO.Command.JobApplication
{
    /// <summary>
    /// Реквизиты команды
    /// </summary>
    public class SetHumanResourcesInformationJobApplicationCommandApiDTO : DocumentCommandApiDTO
    {
        /// <summary>
        /// Доп. дни за продолжительный рабочий день
        /// </summary>
        public LongHoursExtraVacation? LongHoursExtraVacation { get; set; }
        /// <summary>
        /// Доп. дни за работу в структуре с секретностью 2 и 3 формы
        /// </summary>
        public SecretOrgUnitExtraVacation? SecretOrgUnitExtraVacation { get; set; }
        /// <summary>
        /// Доп. дни за работу с вредными условиями труда
        /// </summary>
        public HarmfulWorkingConditionsExtraVacation? HarmfulWorkingConditionsExtraVacation { get; set; }
        /// <summary>
        /// Срок
        /// </summary>
        public string ContractTerm { get; set; }
        /// <summary>
        /// Срок испытания
        /// </summary>
        public ProbationPeriod? ProbationPeriod { get; set; }
        /// <summary>
        /// Районный коофициент
        /// </summary>
        public RegionalCoefficient? RegionalCoefficient { get; set; }
        /// <summary>
        /// Дополнительная информацмя
        /// </summary>
        public string AdditionalInformation { get; set; }
    }
}
