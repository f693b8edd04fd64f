using Demands.DTO.Employee;
using System.ComponentModel.DataAnnotations;

namespace Demands.DTO.DocumentDetails.JobApplication
{
    /// <summary>
    /// Реквизиты формы документа "Должность" для должности
    /// </summary>
    public class JobPositionApiDTO : ApiDTO
    {
        /// <summary>
        /// Название должности
        /// </summary>
        public string PostName { get; set; }

        /// <summary>
        /// Структура
        /// </summary>
        public OrgUnitApiDTO OrgUnit { get; set; }

        /// <summary>
        /// Вид договора
        /// </summary>
        public EmploymentType EmploymentType { get; set; }

        /// <summary>
        /// Должностные обязанности
        /// </summary>
        [Display(Name = "Должностные обязанности")]
        public string JobDescription { get; set; }

        /// <summary>
        /// Договорная
        /// </summary>
        [Display(Name = "Договорная")]
        public bool IsNegotiableSalary { get; set; }
        
        /// <summary>
        /// Сумма оклада
        /// </summary>
        [Display(Name = "Оклад")]
        public string  Salary{ get; set; }

        /// <summary>
        /// Доплата за вредные условия труда
        /// </summary>
        public HarmfulWorkingConditionsSurcharge? HarmfulWorkingConditionsSurcharge { get; set; }
        
        /// <summary>
        /// График работы
        /// </summary>
        public JobPositionWorkSchedule? WorkSchedule { get; set; }
        
        /// <summary>
        /// Комментарий графика работы
        /// </summary>
        [Display(Name = "Комментарий к графику работы")]
        public string WorkScheduleComment { get; set; }
        
        /// <summary>
        /// Количество смен
        /// </summary>
        [Display(Name = "Количество смен")]
        public int? WorkShiftsCount { get; set; }
        
        /// <summary>
        /// Допуск к сведениям составляющих государственную тайну
        /// </summary>
        public SecurityClearance? SecurityClearance { get; set; }

        /// <summary>
        /// Номер штатной должности на бумажном носителе
        /// </summary>
        [Display(Name = "Штатная должность")]
        public string StaffPositionNumber { get; set; }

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
        [Display(Name = "Дополнительная информация")]
        public string AdditionalInformation { get; set; }
    }
    
    /// <summary>
    /// Вид договора
    /// </summary>
    public enum EmploymentType
    {
        /// <summary>
        /// Основная
        /// </summary>
        [Display(Name = "Основная")]
        FullTime = 0,
        
        /// <summary>
        /// По внутреннему совместительству
        /// </summary>
        [Display(Name = "По внутреннему совместительству")]
        InternalPartTime = 1,
        
        /// <summary>
        /// По внешнему совместительству
        /// </summary>
        [Display(Name = "По внешнему совместительству")]
        ExternalPartTime = 2,
    }
}
