#region Using directives

using System;
using System.Collections;

#endregion

namespace TORTEZA.SysMessagingItems
{
	/// <summary>Base of the messaging items: what every item carries.</summary>
	[Serializable]
	public class GenericMessageItem
	{
		/// <summary>Subject.</summary>
		public string Subject;
		/// <summary>Categories.</summary>
		public string Categories;
		/// <summary>Creation time.</summary>
		public DateTime CreationTime;
		/// <summary>Attachments; may be null.</summary>
		public ArrayList Attachments;
	}
}
