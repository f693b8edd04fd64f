/*
 * Paged search request over one document's discussion: a search term, the number of items to skip
 * and the number to return.
 */
using System;

namespace Demands.DTO.Discussion
{
    public class DiscussionSearchOptionsApiDTO: ApiDTO
    {
        public string Term { get; set; }
        
        public int Count { get; set; }
        
        public int Skip { get; set; }
        
        public Guid DocumentId { get; set; }
    }
}
