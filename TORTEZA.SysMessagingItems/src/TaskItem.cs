#region Using directives

using System;

#endregion

namespace TORTEZA.SysMessagingItems
{
	/// <summary>Task item.</summary>
	[Serializable]
	public class TaskItem : GenericMessageItem
	{
		/// <summary>Status.</summary>
		public string Status;
		/// <summary>Due date.</summary>
		public DateTime DueDate;
		/// <summary>Unique key of the task.</summary>
		public string Task_ID;
	}
}
