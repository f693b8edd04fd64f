using System.ComponentModel.DataAnnotations;

namespace Demands.DTO.DocumentDetails.JobApplication
{
    /// <summary>
    /// Результат решения по анкете
    /// </summary>
    public enum JobApplicationDecisionResult
    {
        /// <summary>
        /// Рекомендуется
        /// </summary>
        [Display(Name = "Рекомендуется")]
        Recommended = 0,

        /// <summary>
        /// Рекомендуется условно
        /// </summary>
        [Display(Name = "Рекомендуется условно")]
        RecommendedConditionally = 1,

        /// <summary>
        /// Не рекомендуется
        /// </summary>
        [Display(Name = "Не рекомендуется")]
        NotRecommended = 2,
    }
}
