/*
 * Implementation signature slot that adds an optional deadline, a state string, the responsible
 * appointment, a task id and a priority to the base slot. It also holds the responsible's
 * delegations, which the constructor starts as an empty list.
 */
using System;
using System.Collections.Generic;
using Demands.DTO.Employee;

namespace Demands.DTO.Signatures
{
	public class ImplementationSlotApiDTO : SignatureSlotApiDTO
	{
		public DateTime? Deadline { get; set; }

		public string ImplementationState { get; set; }

		public AppointmentApiDTO Responsible { get; set; }

		public List<ImplementationDelegationApiDTO> ResponsibleDelegations { get; set; }

		/// <summary>
		/// Задача для ответственного исполнения.
		/// </summary>
		public Guid? TaskId { get; set; }

		public DocumentPriority Priority { get; set; }

		public ImplementationSlotApiDTO()
		{
			ResponsibleDelegations = new List<ImplementationDelegationApiDTO>();
		}
	}
}
