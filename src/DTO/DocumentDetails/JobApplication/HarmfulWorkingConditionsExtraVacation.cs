using System.ComponentModel.DataAnnotations;

namespace Demands.DTO.DocumentDetails.JobApplication
{
    /// <summary>
    /// Доп. дни за работу с вредными условиями труда
    /// </summary>
    public enum HarmfulWorkingConditionsExtraVacation
    {
        /// <summary>
        /// Нет
        /// </summary>
        [Display(Name = "Нет")]
        None = 0,

        /// <summary>
        /// 7 дней
        /// </summary>
        [Display(Name = "7")]
        Days7 = 1,
    }
}
