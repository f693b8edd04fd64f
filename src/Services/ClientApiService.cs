/*
 * Base class for the client services, giving each one the shared context it sends its requests
 * through.
 */
namespace Demands.Services
{
    internal abstract class ClientApiService
    {
        protected DemandsApiContext Context { get; }

        internal ClientApiService(DemandsApiContext context)
        {
            Context = context;
        }
    }
}
