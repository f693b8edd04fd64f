using System;
using Demands.DTO.Employee;
using System.ComponentModel.DataAnnotations;

namespace Demands.DTO.DocumentDetails.JobApplication
{
    /// <summary>
    /// Реквизиты формы документа "Анкета кандидата" для решения по анкете
    /// </summary>
    public class JobApplicationDecisionApiDTO : ApiDTO
    {
        /// <summary>
        /// Идентификатор объекта принятия решения
        /// </summary>
        public Guid ScopeId { get; set; }
        
        /// <summary>
        /// Решение принято (профиль)
        /// </summary> 
        public ProfileApiDTO Maker { get; set; }

        /// <summary>
        /// Результат решения
        /// </summary>
        [Display(Name = "Результат")]
        public JobApplicationDecisionResult Result { get; set; }

        /// <summary>
        /// Коментарий
        /// </summary>
        [Display(Name = "Комментарий")]
        public string Comment { get; set; }
    }
}
