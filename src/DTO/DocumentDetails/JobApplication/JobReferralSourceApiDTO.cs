using Demands.DTO.Employee;
using System.ComponentModel.DataAnnotations;

namespace Demands.DTO.DocumentDetails.JobApplication
{
    /// <summary>
    /// Реквизиты формы документа "Анкета кандидата" для источника вакансии
    /// </summary>
    public class JobReferralSourceApiDTO : ApiDTO
    {
        /// <summary>
        /// Информация об источнике вакансии
        /// </summary>
        public JobReferralSourceValue? Value { get; set; }

        /// <summary>
        /// Ресурс поиска вакансий
        /// </summary>
        [Display(Name = "Ресурс поиска вакансий")]
        public JobSearchSite? JobSearchSite { get; set; }
        
        /// <summary>
        /// Рекомендующий работник
        /// </summary>
        [Display(Name = "Рекомендующий работник")]
        public EmployeeApiDTO RecommenderEmployee { get; set; }
        
        /// <summary>
        /// Социальные сети или мессенджеры
        /// </summary>
        public SocialNetworkOrMessenger? SocialNetworkOrMessenger { get; set; }
        
        /// <summary>
        /// Тип СМИ
        /// </summary>
        public MediaType? MediaType { get; set; }

        /// <summary>
        /// Наименование СМИ
        /// </summary>
        [Display(Name = "Наименование СМИ")]
        public string MediaName { get; set; }

        /// <summary>
        /// Программа рекрутинговая
        /// </summary>
        public EducationRecruitmentProgramme? EducationRecruitmentProgramme { get; set; }

        /// <summary>
        /// Рекомендующий работник (целевое обучение)
        /// </summary>
        [Display(Name = "Рекомендующий работник (целевое обучение)")]
        public EmployeeApiDTO TargetedTrainingRecommenderEmployee { get; set; }

        /// <summary>
        /// Наименование рекрутингового агентства
        /// </summary>
        [Display(Name = "Наименование рекрутингового агентства")]
        public string RecruitmentAgencyName { get; set; }

        /// <summary>
        /// Иное
        /// </summary>
        [Display(Name = "Иное")]
        public string Other { get; set; }
    }
}
