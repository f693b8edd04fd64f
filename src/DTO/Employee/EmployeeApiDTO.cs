/*
 * Employee record with name parts, contacts and post, plus helpers that format the name.
 */
using System.Collections.Generic;

namespace Demands.DTO.Employee
{
	public class EmployeeApiDTO : ApiDTO
	{
		public System.Guid Id { get; set; }

		public string FirstName { get; set; }

		public string MiddleName { get; set; }

		public string LastName { get; set; }

		public string Email { get; set; }

		public Gender Gender { get; set; }

		public List<string> Phones { get; set; }

		public string PostName { get; set; }

		/// <summary>
		/// Puts the first letters of the first and middle names before LastName. For example, Anna,
		/// Maria, Smith gives "A.M. Smith". A blank LastName returns the initials alone, and blank
		/// initials return LastName alone.
		/// </summary>
		public string ShortName
		{
			get
			{
				string firstNameInitial = GetInitial(FirstName);
				string middleNameInitial = GetInitial(MiddleName);

				string initials = firstNameInitial + middleNameInitial;

				if (string.IsNullOrWhiteSpace(LastName))
				{
					return initials;
				}

				if (string.IsNullOrWhiteSpace(initials))
				{
					return LastName;
				}

				return initials + " " + LastName;
			}
		}

		/// <summary>
		/// Joins the parts with single spaces and does no trimming, so a null part leaves a double
		/// space.
		/// </summary>
		internal string GetFullName()
		{
			return LastName + " " + FirstName + " " + MiddleName;
		}

		private static string GetInitial(string value)
		{
			if (!string.IsNullOrWhiteSpace(value))
			{
				return value[0] + ".";
			}

			return string.Empty;
		}
	}
}
