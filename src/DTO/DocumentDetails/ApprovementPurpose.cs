/*
 * Five approval purposes, numbered 0 to 4 in declared order.
 */
namespace Demands.DTO.DocumentDetails
{
    public enum ApprovementPurpose
    {
        InnerEmployeeApproving,
        InnerChiefApproving,
        OuterApproving,
        Ratification,
        ReceiverApproving
    }
}
