#region Using directives

using System;

#endregion

namespace TORTEZA.SysMessagingItems
{
	/// <summary>Appointment item.</summary>
	[Serializable]
	public class AppointmentItem : GenericMessageItem
	{
		/// <summary>Location.</summary>
		public string Location;
		/// <summary>Start time.</summary>
		public DateTime Start;
		/// <summary>End time.</summary>
		public DateTime End;
		/// <summary>Unique key of the appointment.</summary>
		public string Appointment_ID;
	}
}
