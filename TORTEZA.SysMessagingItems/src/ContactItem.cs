#region Using directives

using System;

#endregion

namespace TORTEZA.SysMessagingItems
{
	/// <summary>Contact item.</summary>
	[Serializable]
	public class ContactItem : GenericMessageItem
	{
		/// <summary>Location.</summary>
		public string Location;
		/// <summary>Unique key of the contact.</summary>
		public string Contact_ID;
	}
}
