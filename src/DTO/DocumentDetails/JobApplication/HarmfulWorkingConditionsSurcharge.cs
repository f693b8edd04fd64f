using System.ComponentModel.DataAnnotations;

namespace Demands.DTO.DocumentDetails.JobApplication
{
    /// <summary>
    /// Доплата за вредные условия труда
    /// </summary>
    public enum HarmfulWorkingConditionsSurcharge
    {
        /// <summary>
        /// Нет
        /// </summary>
        [Display(Name = "Нет")]
        None = 0,

        /// <summary>
        /// 4%
        /// </summary>
        [Display(Name = "4%")]
        Percent4 = 1,
    }
}
