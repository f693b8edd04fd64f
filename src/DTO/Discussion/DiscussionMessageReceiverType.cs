/*
 * Three message receiver kinds, numbered 0 to 2 in declared order.
 */
namespace Demands.DTO.Discussion
{
    public enum DiscussionMessageReceiverType
    {
        All,
        OrgUnit,
        Employee
    }
}
