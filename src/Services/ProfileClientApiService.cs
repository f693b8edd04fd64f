/*
 * Lists profiles and creates personal, substitute, assistant and successor profiles for an
 * employee and an appointment. Every call is a GET to a path named after the class and the method,
 * with the ids in the query string.
 */
using Demands.Contracts;
using Demands.DTO.Employee;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Demands.Services
{
    internal sealed class ProfileClientApiService : ClientApiService, IProfileClientApiService
    {
        public async Task<List<ProfileApiDTO>> GetProfiles(CancellationToken ct = default)
        {
            var requestUri = $"{nameof(ProfileClientApiService)}/{nameof(GetProfiles)}";
            // A returned profile can be passed to the context's SetProfile, which stores its id on
            // the shared context for later requests.
            return await Context.SafeGetJsonAsync<List<ProfileApiDTO>>(requestUri, ct);
        }

        /// <summary>
        /// The four Create* methods differ only in the endpoint name; each one sends a GET rather
        /// than a POST and takes no cancellation token. Example: CreatePersonal builds
        /// ProfileClientApiService/CreatePersonal?employeeId=...&amp;appointmentId=... with both
        /// GUIDs in hyphenated form.
        /// </summary>
        public async Task<ProfileApiDTO> CreatePersonal(Guid employeeId, Guid appointmentId)
        {
            var requestUri = $"{nameof(ProfileClientApiService)}/{nameof(CreatePersonal)}?{nameof(employeeId)}={employeeId}&{nameof(appointmentId)}={appointmentId}";
            return await Context.SafeGetJsonAsync<ProfileApiDTO>(requestUri);
        }

        public async Task<ProfileApiDTO> CreateSubstitute(Guid employeeId, Guid appointmentId)
        {
            var requestUri = $"{nameof(ProfileClientApiService)}/{nameof(CreateSubstitute)}?{nameof(employeeId)}={employeeId}&{nameof(appointmentId)}={appointmentId}";
            return await Context.SafeGetJsonAsync<ProfileApiDTO>(requestUri);
        }

        public async Task<ProfileApiDTO> CreateAssistant(Guid employeeId, Guid appointmentId)
        {
            var requestUri = $"{nameof(ProfileClientApiService)}/{nameof(CreateAssistant)}?{nameof(employeeId)}={employeeId}&{nameof(appointmentId)}={appointmentId}";
            return await Context.SafeGetJsonAsync<ProfileApiDTO>(requestUri);
        }

        public async Task<ProfileApiDTO> CreateSuccessor(Guid employeeId, Guid appointmentId)
        {
            var requestUri = $"{nameof(ProfileClientApiService)}/{nameof(CreateSuccessor)}?{nameof(employeeId)}={employeeId}&{nameof(appointmentId)}={appointmentId}";
            return await Context.SafeGetJsonAsync<ProfileApiDTO>(requestUri);
        }

        public ProfileClientApiService(DemandsApiContext context) : base(context)
        {
        }
    }
}
