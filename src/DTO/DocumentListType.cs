namespace Demands.DTO
{
    /// <summary>
    /// Списки документов для пользователя
    /// </summary>
    public enum DocumentListType
    {
        /// <summary>
        /// Мои документы
        /// </summary>
        My = 0,

        /// <summary>
        /// На подписании
        /// </summary>
        OnSign = 1,

        /// <summary>
        /// На ознакомлении
        /// </summary>
        OnAcquaintance = 2,

        /// <summary>
        /// Делегированные на подписании
        /// </summary>
        OnSignDelegated = 3,

        /// <summary>
        /// На контроле
        /// </summary>
        InControl = 4,

        /// <summary>
        /// В работе
        /// </summary>
        InWork = 5,

        /// <summary>
        /// Делегированные в работе
        /// </summary>
        InWorkDelegated = 6,

        /// <summary>
        /// Все документы
        /// </summary>
        All = 7,

        /// <summary>
        /// Исходящие из подразделения
        /// </summary>
        FromDepartment = 8,

        /// <summary>
        /// Входящие в подразделение
        /// </summary>
        ToDepartment = 9,

        /// <summary>
        /// Прочее
        /// </summary>
        Other = 10,

        /// <summary>
        /// В работе у канцелярии
        /// </summary>
        InWorkUnassigned = 11,

        /// <summary>
        /// Черновики
        /// </summary>
        Drafts = 12
    }
}
