/*
 * Lightweight appointment snapshot; PostName defaults to an empty string rather than null.
 */
using System;

namespace Demands.DTO.Employee
{
	public sealed class AppointmentSnapshotApiDTO
	{
		public Guid Id { get; set; }

		public string PostName { get; set; } = string.Empty;

		public bool IsActive { get; set; }

		public bool IsMain { get; set; }
	}
}
