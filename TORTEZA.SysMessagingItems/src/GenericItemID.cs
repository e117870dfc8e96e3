#region Using directives

using System;

#endregion

namespace TORTEZA.SysMessagingItems
{
	/// <summary>Base of the item keys: the item's folder and its own id within that folder.</summary>
	[Serializable]
	public class GenericItemID
	{
		/// <summary>Folder Id.</summary>
		public FolderID m_objFolderID;
		/// <summary>Item id within the folder.</summary>
		public string m_strGenericID;
	}
}
