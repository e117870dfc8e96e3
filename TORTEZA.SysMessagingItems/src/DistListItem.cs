#region Using directives

using System;

#endregion

namespace TORTEZA.SysMessagingItems
{
	/// <summary>Distribution list item.</summary>
	[Serializable]
	public class DistListItem : GenericMessageItem
	{
		/// <summary>Location.</summary>
		public string Location;
		/// <summary>Unique key of the distribution list.</summary>
		public string DistList_ID;
	}
}
