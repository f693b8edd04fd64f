using System.Collections.Generic;
using Demands.DTO.DocumentDetails;

namespace Demands.DTO.Command
{
    /// <summary>
    /// Реквизиты команды обновления полей объекта "Входящая корреспонденция".
    /// </summary>
    public class UpdateIncomingCorrespondenceCommandApiDTO : DocumentCommandApiDTO
    {
        /// <summary>
        /// Описание.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Приложения.
        /// </summary>
        public List<AttachmentApiDTO> Attachments { get; set; } = new List<AttachmentApiDTO>();
    }
}
