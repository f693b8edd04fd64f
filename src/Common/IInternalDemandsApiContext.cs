/*
 * Optional ids that GetRequestMessage turns into headers when they are set.
 */
using System;

namespace Demands.Common
{
    internal interface IInternalDemandsApiContext
    {
        Guid? ProfileId { get; }
        Guid? ImpersonateId { get; }
    }
}
