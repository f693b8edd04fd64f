/*
 * Two targets, with Document as 0 and Attachment as 1 by declared order.
 */
namespace Demands.DTO.DocumentDetails
{
    public enum ScratchTarget
    {
        Document,
        Attachment
    }
}
