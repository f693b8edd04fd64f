namespace Demands.DTO.Command
{
    /// <summary>
    /// Принять выдачу корреспонденции.
    /// </summary>
    public class AcceptIssueCorrespondenceCommandApiDTO : DocumentCommandApiDTO
    {
    }
}
