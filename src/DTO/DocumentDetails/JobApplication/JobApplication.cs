/*
 * Defines the fixed choices for job application details as enums. Each member carries a Russian
 * label through the Display attribute from DataAnnotations, so code that reads the attribute can
 * show that label while the member itself holds the underlying integer. Most members take implicit
 * values counting up from zero, so inserting or reordering members shifts those numbers.
 */
using System.ComponentModel.DataAnnotations;

namespace Demands.DTO.DocumentDetails.JobApplication
{
    /// <summary>
    /// None is the first member, value 0, so default(ProbationPeriod) is None; the same holds for
    /// RegionalCoefficient, LongHoursExtraVacation, SecretOrgUnitExtraVacation and
    /// SecurityClearance.
    /// </summary>
    public enum ProbationPeriod
    {
        [Display(Name = "Нет")]
        None,
        [Display(Name = "2 недели")]
        Weeks2,
        [Display(Name = "3 месяца")]
        Months3
    }

    public enum JobPositionWorkSchedule
    {
        [Display(Name = "По правилам внутреннего трудового распорядка")]
        InternalRegulations,

        [Display(Name = "Индивидуальный режим рабочего времени")]
        Individual,

        [Display(Name = "Суммированный учёт")]
        SummarizedRecording,
    }

    public enum RegionalCoefficient
    {
        [Display(Name = "Нет")]
        None,

        [Display(Name = "1.15")]
        OnePointFifteen,

        [Display(Name = "1.4")]
        OnePointFour
    }

    /// <summary>
    /// Days14 is set explicitly to 3, so the values are None 0, Days7 1 and Days14 3, and no member
    /// has the value 2.
    /// </summary>
    public enum LongHoursExtraVacation
    {
        [Display(Name = "Нет")]
        None,

        [Display(Name = "7")]
        Days7,

        [Display(Name = "14")]
        Days14 = 3
    }

    public enum SecretOrgUnitExtraVacation
    {
        [Display(Name = "Нет")]
        None,

        [Display(Name = "2")]
        Days2
    }

    /// <summary>
    /// With no None member, default(WorkingConditionsAssessment) is Class2, value 0.
    /// </summary>
    public enum WorkingConditionsAssessment
    {
        [Display(Name = "2")]
        Class2,

        [Display(Name = "3.1")]
        Class3Point1,

        [Display(Name = "3.2")]
        Class3Point2,

        [Display(Name = "3.3")]
        Class3Point3,

        [Display(Name = "3.4")]
        Class3Point4
    }

    public enum SecurityClearance
    {
        [Display(Name = "Нет")]
        None,

        [Display(Name = "Первая форма")]
        First,

        [Display(Name = "Вторая форма")]
        Second,

        [Display(Name = "Третья форма")]
        Third
    }

    public enum WorkplaceType
    {
        [Display(Name = "СОУТ")]
        WithAssessment,

        [Display(Name = "Вновь организованное рабочее место")]
        NewlyOrganized,
    }

    /// <summary>
    /// None comes last here with value 2, so default(WorkingConditionsCompensation) is Milk rather
    /// than None.
    /// </summary>
    public enum WorkingConditionsCompensation
    {
        [Display(Name = "Молоко")]
        Milk,
        [Display(Name = "Сок и кефир")]
        JuiceAndKefir,
        [Display(Name = "Нет")]
        None
    }

    /// <summary>
    /// Three members, JobSearchSite, SocialNetworkOrMessenger and Media, share their names with the
    /// enums below that list finer choices for those sources.
    /// </summary>
    public enum JobReferralSourceValue
    {
        [Display(Name = "Сайт поиска работы")]
        JobSearchSite,
        [Display(Name = "Сайт АО «Альфатех»")]
        CompanySite,
        [Display(Name = "Рекоммендация")]
        Recommendation,
        [Display(Name = "Cоциальная сеть, мессенджер")]
        SocialNetworkOrMessenger,
        [Display(Name = "СМИ")]
        Media,
        [Display(Name = "Образовательные организации")]
        EducationRecruitmentProgramme,
        [Display(Name = "Центр занятости населения")]
        EmploymentCenter,
        [Display(Name = "Кадровое агентство")]
        RecruitmentAgency,
        [Display(Name = "Иное")]
        Other
    }

    public enum JobSearchSite
    {
        [Display(Name = "hh.ru")]
        HeadHunter,

        [Display(Name = "SuperJob")]
        SuperJob,

        [Display(Name = "rabota.ru")]
        RabotaRu,

        [Display(Name = "zarplata.ru")]
        ZarplataRu,

        [Display(Name = "Работа в России")]
        TrudVsem,

        [Display(Name = "Авито")]
        Avito
    }

    public enum SocialNetworkOrMessenger
    {
        [Display(Name = "ВКонтакте")]
        Vk,

        [Display(Name = "Одноклассники")]
        Ok,

        [Display(Name = "Telegram")]
        Telegram
    }

    /// <summary>
    /// Members run TVChannel 0, RadioChannel 1 and PrintMedia 2, so an unset MediaType reads as
    /// TVChannel.
    /// </summary>
    public enum MediaType
    {
        [Display(Name = "ТВ")]
        TVChannel,

        [Display(Name = "Радио")]
        RadioChannel,

        [Display(Name = "Печатное издание")]
        PrintMedia
    }
}
