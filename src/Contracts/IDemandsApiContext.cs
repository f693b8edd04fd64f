using System;
using Demands.Common;
using Demands.DTO.Employee;

namespace Demands.Contracts
{
    /// <summary>
    /// Profile and impersonation set here are sent as headers on every request made through the
    /// services of this context.
    /// </summary>
    public interface IDemandsApiContext
    {
        Guid? ProfileId { get; }
        Guid? ImpersonateId { get; }

        /// <summary>
        /// Сервис для работы с профилями
        /// </summary>
        IProfileClientApiService Profiles { get; }

        /// <summary>
        /// Сервис для работы с документами
        /// </summary>
        IDocumentClientApiService Documents { get; }

        /// <summary>
        /// Сервис для работы с файлами и вложениями
        /// </summary>
        IAttachmentClientApiService Attachments { get; }

        /// <summary>
        /// Сервис для работы с автодокументами
        /// </summary>
        IAutodocClientApiService Autodoc { get; }

        /// <summary>
        /// Сервис для работы с обсуждениями
        /// </summary>
        IDiscussionClientApiService Discussion { get; }

        /// <summary>
        /// Сервис для работы с пользователями
        /// </summary>
        IUserClientApiService User { get; }

        /// <summary>
        /// Устанавливает профиль выполнения.
        /// </summary>
        /// <param name="profile">Профиль для выполнения операции.</param>
        /// <returns>Созраненный контекст.</returns>
        IDemandsApiContext SetProfile(ProfileApiDTO profile);

        /// <summary>
        /// Устанавливает имперсонализацию выполнения операции.
        /// </summary>
        /// <param name="employeeId">Сотрудник для имперсонализации.</param>
        /// <returns>Сохраненный контекст.</returns>
        IDemandsApiContext Impersonate(Guid employeeId);

        /// <summary>
        /// Очищает установленную имперсонализацию.
        /// </summary>
        /// <returns>Сохраненный контекст.</returns>
        IDemandsApiContext RemoveImpersonation();

        /// <summary>
        /// Reaches the cookie jar shared by the underlying HTTP service, for example to supply an
        /// existing auth cookie.
        /// </summary>
        void AddCookie(string name, string value);
        string GetCookie(string cookieName);
    }
}
