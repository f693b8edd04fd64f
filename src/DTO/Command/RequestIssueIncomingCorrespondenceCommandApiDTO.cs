namespace Demands.DTO.Command
{
    /// <summary>
    /// Реквизиты команды запроса выдачи входящей корреспонденции для регистратора.
    /// </summary>
    public class RequestIssueIncomingCorrespondenceCommandApiDTO : DocumentCommandApiDTO
    {
    }
}
