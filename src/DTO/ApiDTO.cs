/*
 * Empty abstract base for the API transfer objects; only subclasses can construct it.
 */
namespace Demands.DTO
{
	public abstract class ApiDTO
	{
		protected ApiDTO()
		{
		}
	}
}
