/*
 * Command payload carrying the new priority for the document's assignment.
 */
namespace Demands.DTO.Command
{
    public sealed class ChangeAssignmentPriorityDemandCommandApiDTO : DocumentCommandApiDTO
    {
        public DocumentPriority Priority { get; set; }
    }
}
