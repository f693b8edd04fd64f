/*
 * Login and password credentials that UserClientApiService.Login posts.
 */
namespace Demands.DTO
{
	public sealed class UserLoginApiDTO
	{
		public string Login { get; set; }

		public string Password { get; set; }
	}
}
