/*
 * Identifies a journal entry by pairing a folder ID, tagged as the Journal folder type, with a
 * journal key that also fills the generic ID. GetUniqueID joins the two with an underscore, and
 * GetJournalIDObject parses such a string back.
 */
namespace TORTEZA.SysMessagingItems
{
    using System;

    [Serializable]
    public class JournalID : GenericItemID
    {
        public string strJournalID;

        public JournalID()
        {
        }

        public JournalID(JournalID p_objJournalID)
        {
            this.m_objFolderID = new FolderID(p_objJournalID.m_objFolderID);
            // The copied folder is retagged as Journal whatever type the source held.
            this.m_objFolderID.m_FolderType = FolderID.enmFolderType.Journal;
            this.strJournalID = p_objJournalID.strJournalID;
            this.m_strGenericID = this.strJournalID;
        }

        public JournalID(string p_strReaderID, string p_strMailboxID, string p_strFolderID, string p_strJournalID)
        {
            this.m_objFolderID = new FolderID(p_strReaderID, p_strMailboxID, p_strFolderID);
            this.m_objFolderID.m_FolderType = FolderID.enmFolderType.Journal;
            this.strJournalID = p_strJournalID;
            this.m_strGenericID = this.strJournalID;
        }

        public static JournalID GetJournalIDObject(string p_strUniqueID)
        {
            JournalID objJournalID = null;
            string[] strArray;
            if (p_strUniqueID.Contains("_"))
            {
                // Only an ID that splits into exactly five underscore-separated parts is parsed;
                // any other count, or no underscore, returns null.
                if ((strArray = p_strUniqueID.Split('_')).Length == 5)
                {
                    objJournalID = new JournalID();
                    // Everything before the last underscore is handed to FolderID.GetFolderObject,
                    // and the last part becomes the journal key.
                    objJournalID.m_objFolderID = FolderID.GetFolderObject(p_strUniqueID.Substring(0, p_strUniqueID.LastIndexOf('_')));
                    objJournalID.m_strGenericID = objJournalID.strJournalID = strArray[strArray.Length - 1];
                }
            }
            return objJournalID;
        }

        public string GetUniqueID()
        {
            return (this.m_objFolderID.GetUniqueFolderID() + "_" + this.strJournalID);
        }
    }
}
