#region Using directives

using System;

#endregion

namespace TORTEZA.SysMessagingItems
{
	/// <summary>Journal item.</summary>
	[Serializable]
	public class JournalItem : GenericMessageItem
	{
		/// <summary>Start time.</summary>
		public DateTime Start;
		/// <summary>Duration in minutes.</summary>
		public int Duration;
		/// <summary>Unique key of the journal entry.</summary>
		public string Journal_ID;
	}
}
