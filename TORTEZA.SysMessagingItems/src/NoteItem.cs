#region Using directives

using System;

#endregion

namespace TORTEZA.SysMessagingItems
{
	/// <summary>Note item.</summary>
	[Serializable]
	public class NoteItem : GenericMessageItem
	{
		/// <summary>Unique key of the note.</summary>
		public string Note_ID;
	}
}
