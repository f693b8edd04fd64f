/*
 * Three authentication kinds, numbered 0, 1 and 2 in declared order.
 */
namespace Demands.DTO
{
    public enum AuthenticationType
    {
        Negotiate,
        Jwt,
        Mixed
    }
}
