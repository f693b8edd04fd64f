using Demands.DTO.Employee;

namespace Demands.DTO.DocumentDetails.JobApplication
{
    /// <summary>
    /// Реквизиты формы документа "Анкета кандидата" для редактирования условий оформления основания срочного трудового договора
    /// </summary>
    public class EmploymentContractApiDTO : ApiDTO
    {
        /// <summary>
        /// Срочный трудовой договор
        /// </summary>
        public bool IsFixedTerm { get; set; }
        
        /// <summary>
        /// Основание срочного трудового договора
        /// </summary>
        public FixedTermContractGrounds? FixedTermGrounds { get; set; }
        
        /// <summary>
        /// Временно отсутствующий работник
        /// </summary>
        public AppointmentApiDTO InsteadOfAppointment { get; set; }
        
        /// <summary>
        /// Срок трудового договора
        /// </summary>
        public string Term { get; set; }
    }
}
