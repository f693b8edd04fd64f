/*
 * A list of scratches with its publication state: the IsPublished flag, a creation time and a
 * nullable publish time.
 */
using System;
using System.Collections.Generic;

namespace Demands.DTO.DocumentDetails
{
    public class ScratchListApiDTO : ApiDTO
    {
        public Guid Id { get; set; }
        public List<ScratchApiDTO> Scratches { get; set; }
        public bool IsPublished { get; set; }
        public DateTime CreateTime { get; set; }
        public DateTime? PublishTime { get; set; }

        /// <summary>
        /// Scratches starts as an empty list.
        /// </summary>
        public ScratchListApiDTO()
        {
            Scratches = new List<ScratchApiDTO>();
        }
    }
}
