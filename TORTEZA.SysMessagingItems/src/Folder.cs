#region Using directives

using System;

#endregion

namespace TORTEZA.SysMessagingItems
{
	/// <summary>Class that encapsulates folder properties.</summary>
	[Serializable]
	public class Folder
	{
		/// <summary>Mailbox name this folder is associated with.</summary>
		public string m_strMailboxName;
		/// <summary>Folder display name.</summary>
		public string m_strFolderName;
		/// <summary>Parent folder id.</summary>
		public string m_parentFolderID;
		/// <summary>Folder path.</summary>
		public string m_folderPath;
		/// <summary>Folder Id.</summary>
		public FolderID m_objFolderID;
		/// <summary>Folder Type.</summary>
		public FolderID.enmFolderType m_FolderType;
		/// <summary>Default Constructor.</summary>
		public Folder()
		{
			// Only these three strings start out empty. m_folderPath stays null, and m_objFolderID
			// and m_FolderType keep their type defaults, so callers must not treat the path as an
			// empty string.
			m_strMailboxName = string.Empty;
			m_strFolderName = string.Empty;
			m_parentFolderID = string.Empty;
		}

		/// <summary>
		/// Constructor the Folder
		/// </summary>
		/// <param name="p_objFolderID">Folder Id</param>
		/// <param name="p_strMailboxName">Mail box name</param>
		/// <param name="p_parentFolderID">Parent Folder ID</param>
		/// <param name="p_strFolderName">Folder Name</param>
		public Folder(FolderID p_objFolderID, string p_strMailboxName, string p_parentFolderID, string p_strFolderName)
		{
			// Arguments are stored as given, with no null check, so a null mailbox, parent or name
			// stays null here and is not replaced by string.Empty. Path and type are left unset.
			m_objFolderID = p_objFolderID;
			m_strMailboxName = p_strMailboxName;
			m_parentFolderID = p_parentFolderID;
			m_strFolderName = p_strFolderName;
		}
	}
}
