using System.ComponentModel.DataAnnotations;

namespace Demands.DTO.DocumentDetails.JobApplication
{
    /// <summary>
    /// Основание срочного трудового договора
    /// </summary>
    public enum FixedTermContractGrounds
    {
        /// <summary>
        /// Пенсионер по возрасту
        /// </summary>
        [Display(Name = "Пенсионер по возрасту")]
        ApplicantIsRetiree = 0,

        /// <summary>
        /// На время отпуска по беременности и родам или отпуска по уходу за ребенком
        /// </summary>
        [Display(Name = "На время отпуска по беременности и родам или отпуска по уходу за ребенком")]
        ReplacementForMaternityOrParentalLeave = 1,

        /// <summary>
        /// На время длительного отсутствия по иной причине
        /// </summary>
        [Display(Name = "На время длительного отсутствия по иной причине")]
        ReplacementForOtherReasonLongLeave = 2,

        /// <summary>
        /// Другое основание
        /// </summary>
        [Display(Name = "Другое основание")]
        Other = 3,
    }
}
