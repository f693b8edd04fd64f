namespace Demands.DTO
{
    /// <summary>
    /// Состояния документа
    /// </summary>
    public enum DocumentState
    {
        /// <summary>
        /// Выполняется
        /// </summary>
        Implementing = 0,

        /// <summary>
        /// Отклонен
        /// </summary>
        Rejected = 1,

        /// <summary>
        /// Согласовывается
        /// </summary>
        Approving = 2,

        /// <summary>
        /// Согласован
        /// </summary>
        Implemented = 3,

        /// <summary>
        /// Повторно согласовывается
        /// </summary>
        Revoked = 4,

        /// <summary>
        /// Удален
        /// </summary>
        Deleted = 5,

        /// <summary>
        /// Отказался выполнять
        /// </summary>
        RefusedToImplement = 6,

        /// <summary>
        /// Черновик
        /// </summary>
        Draft = 7,

        /// <summary>
        /// Редактируется
        /// </summary>
        Editing = 8,

        /// <summary>
        /// Утвержден
        /// </summary>
        Approved = 9,

        /// <summary>
        /// Аннулирован
        /// </summary>
        Annulated = 10
    }
}
