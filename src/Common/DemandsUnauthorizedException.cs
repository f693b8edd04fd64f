/*
 * Exception subclass whose only constructor passes a message to Exception.
 */
namespace Demands.Common
{
    using System;

    public class DemandsUnauthorizedException : Exception
    {
        public DemandsUnauthorizedException(string message)
            : base(message)
        {
        }
    }
}
