namespace Demands.DTO
{
    /// <summary>
    /// Тип аккаунта
    /// </summary>
    public enum AccountType
    {
        /// <summary>
        /// Пользователь
        /// </summary>
        User,

        /// <summary>
        /// Интеграция
        /// </summary>
        Integration
    }
}
