/*
 * Exception subclass whose only constructor passes a message to Exception.
 */
namespace Demands.Common
{
    using System;

    public class DemandsValidationException : Exception
    {
        public DemandsValidationException(string message)
            : base(message)
        {
        }
    }
}
