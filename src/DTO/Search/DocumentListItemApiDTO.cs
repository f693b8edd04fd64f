/*
 * One row of a document list: id, title and subtitle, number, state as a string, date, author,
 * document type, unread discussion message count and effective priority.
 */
using System;
using Demands.DTO.Employee;

namespace Demands.DTO.Search
{
	public class DocumentListItemApiDTO : ApiDTO
	{
		public Guid Id { get; set; }

		public string Title { get; set; }

		public string Subtitle { get; set; }

		public string Number { get; set; }

		public string State { get; set; }

		public DateTime Date { get; set; }

		public EmployeeApiDTO Author { get; set; }

		public DocumentTypeApiDTO DocumentType { get; set; }

		public int UnreadDiscussionMessagesCount { get; set; }

		public DocumentPriority EffectivePriority { get; set; }
	}
}
