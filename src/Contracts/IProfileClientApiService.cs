using System;
using System.Collections.Generic;
using Demands.DTO.Employee;
using System.Threading;
using System.Threading.Tasks;

namespace Demands.Contracts
{
    /// <summary>
    /// Profile management; each Create method returns a profile in the same form as GetProfiles.
    /// </summary>
    public interface IProfileClientApiService
    {
        /// <summary>
        /// Возвращает профили текущего пользователя.
        /// </summary>
        /// <param name="ct"></param>
        /// <returns>Профили текущего пользователя.</returns>
        Task<List<ProfileApiDTO>> GetProfiles(CancellationToken ct = default);

        /// <summary>
        /// Создает личный профиль.
        /// </summary>
        /// <param name="employeeId">Идентификатор сотрудника.</param>
        /// <param name="appointmentId">Идентификатор должности.</param>
        /// <returns>Профиль который вернется из метода GetProfiles.</returns>
        Task<ProfileApiDTO> CreatePersonal(Guid employeeId, Guid appointmentId);

        /// <summary>
        /// Создает профиль замещения.
        /// </summary>
        /// <param name="employeeId">Идентификатор сотрудника.</param>
        /// <param name="appointmentId">Идентификатор должности.</param>
        /// <returns>Профиль который вернется из метода GetProfiles.</returns>
        Task<ProfileApiDTO> CreateSubstitute(Guid employeeId, Guid appointmentId);

        /// <summary>
        /// Создает профиль ассистирования.
        /// </summary>
        /// <param name="employeeId">Идентификатор сотрудника.</param>
        /// <param name="appointmentId">Идентификатор должности.</param>
        /// <returns>Профиль который вернется из метода GetProfiles.</returns>
        Task<ProfileApiDTO> CreateAssistant(Guid employeeId, Guid appointmentId);

        /// <summary>
        /// Создает профиль преемника.
        /// </summary>
        /// <param name="employeeId">Идентификатор сотрудника.</param>
        /// <param name="appointmentId">Идентификатор должности.</param>
        /// <returns>Профиль который вернется из метода GetProfiles.</returns>
        Task<ProfileApiDTO> CreateSuccessor(Guid employeeId, Guid appointmentId);
    }
}
