/*
 * Command payload revoking the target demand and carrying only a comment.
 */
namespace Demands.DTO.Command
{
    public sealed class RevokeDemandCommandApiDTO : DocumentCommandApiDTO
    {
        public string Comment { get; set; }
    }
}
