namespace Demands.DTO.Employee
{
    /// <summary>
    /// Пол сотрудника
    /// </summary>
    public enum Gender
    {
        /// <summary>
        /// Мужской
        /// </summary>
        Man = 0,

        /// <summary>
        /// Женский
        /// </summary>
        Woman = 1
    }
}
