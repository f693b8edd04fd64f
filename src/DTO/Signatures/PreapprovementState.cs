namespace Demands.DTO.Signatures
{
    /// <summary>
    /// Состояние предварительного согласования
    /// </summary>
    public enum PreapprovementState
    {
        /// <summary>
        /// Начато
        /// </summary>
        Started,

        /// <summary>
        /// Согласовано
        /// </summary>
        Approved,

        /// <summary>
        /// Отклонено
        /// </summary>
        Rejected
    }
}
