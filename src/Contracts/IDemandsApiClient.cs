namespace Demands.Contracts
{
    /// <summary>
    /// Entry point of the client; each call hands back a new operation context.
    /// </summary>
    public interface IDemandsApiClient
    {
        /// <summary>
        /// Создает новый контекст операции.
        /// </summary>
        /// <returns>Контекст операции.</returns>
        IDemandsApiContext GetContext();
    }
}
