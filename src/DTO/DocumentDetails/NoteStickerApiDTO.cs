/*
 * A note on a document, with its text, author, date and a Parameters string.
 */
using System;
using Demands.DTO.Employee;

namespace Demands.DTO.DocumentDetails
{
    public class NoteStickerApiDTO : ApiDTO
    {
        public string Text { get; set; }
        public EmployeeApiDTO Author { get; set; }
        public DateTime Date { get; set; }
        public string Parameters { get; set; }
    }
}
