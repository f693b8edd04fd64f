namespace Demands.DTO.Employee
{
    /// <summary>
    /// Тип профиля
    /// </summary>
    public enum ProfileType
    {
        /// <summary>
        /// Личный профиль
        /// </summary>
        Personal = 0,

        /// <summary>
        /// Профиль ассистента
        /// </summary>
        Assistant = 1,

        /// <summary>
        /// Профиль исполнителя
        /// </summary>
        Substitute = 2,

        /// <summary>
        /// Профиль преемника
        /// </summary>
        Successor = 3
    }
}
