/*
 * One history entry: the acting profile, the command payload as an untyped object, its type name
 * and the date.
 */
using System;
using Demands.DTO.Employee;

namespace Demands.DTO.DocumentDetails
{
    public class DocumentHistoryItemApiDTO : ApiDTO
    {
        public ProfileApiDTO Profile { get; set; }
        public object CommandApiDTO { get; set; }
        public string CommandType { get; set; }
        public DateTime Date { get; set; }
    }
}
