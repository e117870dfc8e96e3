#region Using directives

using System;

#endregion

namespace TORTEZA.SysMessagingItems
{
	/// <summary>Mail item.</summary>
	[Serializable]
	public class Mail : GenericMessageItem
	{
		/// <summary>Whether the mail is unread.</summary>
		public bool UnRead;
		/// <summary>Unique key of the mail.</summary>
		public string m_objMail_ID;
	}
}
