/*
 * Lightweight employee snapshot with a display name, appointment snapshots, an optional main
 * appointment id and a fired flag. DisplayName and the list default to empty.
 */
using System;
using System.Collections.Generic;

namespace Demands.DTO.Employee
{
	public sealed class EmployeeSnapshotApiDTO
	{
		public Guid Id { get; set; }

		public string DisplayName { get; set; } = string.Empty;

		public List<AppointmentSnapshotApiDTO> Appointments { get; set; } = new List<AppointmentSnapshotApiDTO>();

		public Guid? MainAppointmentId { get; set; }

		public bool IsFired { get; set; }
	}
}
