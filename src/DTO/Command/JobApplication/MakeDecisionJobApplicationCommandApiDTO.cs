using Demands.DTO.DocumentDetails.JobApplication;

namespace Demands.DTO.Command.JobApplication
{
    /// <summary>
    /// Реквизиты для переключения в состояние "Принято решение"
    /// </summary>
    public class MakeDecisionJobApplicationCommandApiDTO : DocumentCommandApiDTO
    {
        /// <summary>
        /// Результат решения
        /// </summary>
        public JobApplicationDecisionResult? Result { get; set; }
        
        /// <summary>
        /// Коментарий к решению
        /// </summary>
        public string Comment { get; set; }
    }
}
