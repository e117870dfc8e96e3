#region Using directives

using System;

#endregion

namespace TORTEZA.SysMessagingItems
{
	/// <summary>Class that identifies a folder by reader, mailbox and folder ids and its type.</summary>
	[Serializable]
	public class FolderID
	{
		/// <summary>Folder kinds the component shows.</summary>
		public enum enmFolderType
		{
			Calendar,
			Journal,
			Note,
			Task
		}

		/// <summary>Reader id.</summary>
		public string m_strReaderID;
		/// <summary>Mailbox id.</summary>
		public string m_strMailboxID;
		/// <summary>Folder id.</summary>
		public string m_strFolderID;
		/// <summary>Folder Type.</summary>
		public enmFolderType m_FolderType;

		/// <summary>Copy Constructor.</summary>
		public FolderID(FolderID p_objFolderID)
			: this(p_objFolderID.m_strReaderID, p_objFolderID.m_strMailboxID, p_objFolderID.m_strFolderID)
		{
			m_FolderType = p_objFolderID.m_FolderType;
		}

		/// <summary>
		/// Constructor the FolderID
		/// </summary>
		/// <param name="p_strReaderID">Reader Id</param>
		/// <param name="p_strMailboxID">Mailbox Id</param>
		/// <param name="p_strFolderID">Folder Id</param>
		public FolderID(string p_strReaderID, string p_strMailboxID, string p_strFolderID)
		{
			m_strReaderID = p_strReaderID;
			m_strMailboxID = p_strMailboxID;
			m_strFolderID = p_strFolderID;
		}

		/// <summary>Gives the four-part key reader_mailbox_folder_type.</summary>
		public string GetUniqueFolderID()
		{
			return m_strReaderID + "_" + m_strMailboxID + "_" + m_strFolderID + "_" + m_FolderType;
		}

		/// <summary>Parses a key of GetUniqueFolderID back; any other string gives null.</summary>
		public static FolderID GetFolderObject(string p_strUniqueFolderID)
		{
			string[] strArray = p_strUniqueFolderID.Split('_');
			enmFolderType folderType;
			if (strArray.Length != 4 || !Enum.TryParse(strArray[3], out folderType))
			{
				return null;
			}
			FolderID objFolderID = new FolderID(strArray[0], strArray[1], strArray[2]);
			objFolderID.m_FolderType = folderType;
			return objFolderID;
		}
	}
}
