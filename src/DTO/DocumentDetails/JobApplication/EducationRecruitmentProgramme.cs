using System.ComponentModel.DataAnnotations;

namespace Demands.DTO.DocumentDetails.JobApplication
{
    /// <summary>
    /// Программа рекрутинговая
    /// </summary>
    public enum EducationRecruitmentProgramme
    {
        /// <summary>
        /// Целевое обучение
        /// </summary>
        [Display(Name = "Целевое обучение")]
        TargetedTraining = 0,

        /// <summary>
        /// Профориентационная встреча со студентами
        /// </summary>
        [Display(Name = "Профориентационная встреча со студентами")]
        CareerGuidanceMeeting = 1,

        /// <summary>
        /// Направление от образовательной организации
        /// </summary>
        [Display(Name = "Направление от образовательной организации")]
        ReferralFromEducationalOrganization = 2,

        /// <summary>
        /// Ярмарка вакансий
        /// </summary>
        [Display(Name = "Ярмарка вакансий")]
        JobFair = 3,

        /// <summary>
        /// Участие в ГЭК
        /// </summary>
        [Display(Name = "Участие в ГЭК")]
        StateExaminationBoardParticipation = 4,
    }
}
