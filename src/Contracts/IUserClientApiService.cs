using Demands.Common;
using Demands.DTO;
using System.Threading;
using System.Threading.Tasks;

namespace Demands.Contracts
{
    /// <summary>
    /// Sign-in; GetAuthenticationType tells whether the server expects a login and password, a
    /// Windows login, or both.
    /// </summary>
    public interface IUserClientApiService
    {
        /// <summary>
        /// Определяет каким образом должна проходить аутенфикация.
        /// </summary>
        /// <param name="ct"></param>
        Task<AuthenticationType> GetAuthenticationType(CancellationToken ct = default);

        /// <summary>
        /// Аутенфикация по логину и паролю
        /// </summary>
        /// <param name="dto">Логин и пароль</param>
        /// <param name="accountType">Тип учетной записи</param>
        Task<string> Login(UserLoginApiDTO dto, AccountType accountType = AccountType.User);

        /// <summary>
        /// Аутенфикация осуществляется через ad безопасность.
        /// </summary>
        /// <param name="accountType">Тип учетной записи</param>
        Task<string> LoginViaNegotiate(AccountType accountType = AccountType.User);
    }
}
