namespace Demands.DTO.Command.JobApplication
{
    /// <summary>
    /// Реквизиты 
    /// </summary>
    public class SetStaffingTableInformationJobApplicationCommandApiDTO : DocumentCommandApiDTO
    {
        /// <summary>
        /// Номер штатной должности на бумажном носителе
        /// </summary>
        public string StaffPositionNumber { get; set; }
    }
}
