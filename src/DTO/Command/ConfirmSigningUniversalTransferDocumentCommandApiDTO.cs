using System.ComponentModel.DataAnnotations;

namespace Demands.DTO.Command
{
    /// <summary>
    /// Подписать универсальный передаточный документ
    /// </summary>
    public class ConfirmSigningUniversalTransferDocumentCommandApiDTO : DocumentCommandApiDTO
    {
    }
}
