/*
 * Client for the user endpoints. It reads the server's authentication type and logs in by password
 * or by Negotiate, for either a user or an integration account. Each call builds an absolute URI
 * from the options and sends it through the shared Context. After a login, the token is read back
 * from that context's cookie.
 */
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Demands.Contracts;
using Demands.DTO;

namespace Demands.Services
{
	internal class UserClientApiService : ClientApiService, IUserClientApiService
	{
		private readonly DemandsApiOptions _options;

		public UserClientApiService(DemandsApiContext context, DemandsApiOptions options)
			: base(context)
		{
			_options = options;
		}

		public async Task<AuthenticationType> GetAuthenticationType(CancellationToken ct)
		{
			return await Context.SafeGetAsync<AuthenticationType>(GetRequestUri("public/api/v1/user/getAuthenticationType").AbsoluteUri, ct);
		}

		/// <summary>
		/// The account type only selects the endpoint, and the same credentials go to either one.
		/// Any other enum value throws before a request is sent.
		/// </summary>
		public async Task<string> Login(UserLoginApiDTO dto, AccountType accountType = AccountType.User)
		{
			switch (accountType)
			{
				case AccountType.User:
					await Context.SafePostAsync(GetRequestUri("public/api/v1/user/login").AbsoluteUri, dto);
					break;
				case AccountType.Integration:
					await Context.SafePostAsync(GetRequestUri("public/api/v1/integrationAccount/login").AbsoluteUri, dto);
					break;
				default:
					throw new ArgumentOutOfRangeException(nameof(accountType), accountType, null);
			}

			// The token comes from the cookie held on the shared context, not from the response
			// body.
			return Context.GetCookie("solo_authToken");
		}

		public async Task<string> LoginViaNegotiate(AccountType accountType = AccountType.User)
		{
			switch (accountType)
			{
				case AccountType.User:
					// Sends no body; only the endpoint differs between the two account types.
					await Context.SafePostAsync(GetRequestUri("public/api/v1/user/loginViaNegotiate").AbsoluteUri, null);
					break;
				case AccountType.Integration:
					await Context.SafePostAsync(GetRequestUri("public/api/v1/integrationAccount/loginViaNegotiate").AbsoluteUri, null);
					break;
				default:
					throw new ArgumentOutOfRangeException(nameof(accountType), accountType, null);
			}

			return Context.GetCookie("solo_authToken");
		}

		private Uri GetRequestUri(string path)
		{
			// The + binds tighter than ??, so when ButlerApiHost is null the base is ApiHost +
			// "/butler/". A ButlerApiHost with no trailing slash loses its last segment when the
			// relative path is resolved.
			return new Uri(new Uri(_options.ButlerApiHost ?? _options.ApiHost + "/butler/"), path);
		}
	}
}
