/*
 * Implementor entry whose Deadline remembers whether its setter ever ran. This lets an explicitly
 * cleared null differ from an unset value.
 */
using System;
using Demands.DTO.Employee;
using Newtonsoft.Json;

namespace Demands.DTO.Signatures
{
	public class DocumentImplementorApiDTO : ApiDTO
	{
		private DateTime? _deadline;
		private bool _deadlineSpecified;

		public Guid Id { get; set; }

		public AppointmentIdentifierApiDTO AppointmentId { get; set; }

		[JsonProperty(NullValueHandling = NullValueHandling.Include)]
		public DateTime? Deadline
		{
			get => _deadline;
			set
			{
				_deadline = value;
				_deadlineSpecified = true;
			}
		}

		public string Purpose { get; set; }

		public bool IsDeadlineSpecified() => _deadlineSpecified;

		/// <summary>
		/// Json.NET calls ShouldSerializeDeadline by naming convention, so Deadline is written only
		/// after it was set. Once set, NullValueHandling.Include emits it even when null.
		/// </summary>
		public bool ShouldSerializeDeadline() => _deadlineSpecified;
	}
}
