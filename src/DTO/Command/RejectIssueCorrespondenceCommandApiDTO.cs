namespace Demands.DTO.Command
{
    /// <summary>
    /// Реквизиты команды для отказа от выдачи входящей корреспонденции.
    /// </summary>
    public class RejectIssueCorrespondenceCommandApiDTO : DocumentCommandApiDTO
    {
        /// <summary>
        /// Комментарий.
        /// </summary>
        public string Comment { get; set; }
    }
}
