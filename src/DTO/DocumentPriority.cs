namespace Demands.DTO
{
    /// <summary>
    /// Приоритет документа
    /// </summary>
    public enum DocumentPriority
    {
        /// <summary>
        /// Обычный
        /// </summary>
        Normal = 0,

        /// <summary>
        /// Важный
        /// </summary>
        Important
    }
}
