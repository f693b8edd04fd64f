using System.ComponentModel.DataAnnotations;

namespace Demands.DTO.DocumentDetails.JobApplication
{
    /// <summary>
    /// Реквизиты формы документа "Анкета кандидата" для выбора дополнительного отпуска
    /// </summary>
    public class AdditionalVacationApiDTO : ApiDTO
    {
        /// <summary>
        /// Доп. дни за продолжительный рабочий день
        /// </summary>
        public LongHoursExtraVacation? LongHours { get; set; }
        
        /// <summary>
        /// Доп. дни за работу в структуре с секретностью 2 и 3 формы
        /// </summary>
        public SecretOrgUnitExtraVacation? SecretOrgUnit { get; set; }
        
        /// <summary>
        /// Доп. дни за работу с вредными условиями труда
        /// </summary>
        public HarmfulWorkingConditionsExtraVacation? HarmfulWorkingConditions { get; set; }
    }
}
