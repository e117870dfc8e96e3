/*
 * xUnit tests of JournalID: its key must parse back into the same parts, strings of another form
 * must give null, and the copy constructor must not share the folder. A further test checks that
 * JournalID, Folder and DistListEntry keep their fields through BinaryFormatter.
 */
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using TORTEZA.SysMessagingItems;
using Xunit;

public class JournalIDTests
{
    [Fact]
    public void UniqueIDParsesBackToTheSameJournal()
    {
        string strKey = new JournalID("reader", "mailbox", "folder", "journal").GetUniqueID();

        JournalID objID = JournalID.GetJournalIDObject(strKey);

        Assert.Equal("reader", objID.m_objFolderID.m_strReaderID);
        Assert.Equal("mailbox", objID.m_objFolderID.m_strMailboxID);
        Assert.Equal("folder", objID.m_objFolderID.m_strFolderID);
        // The constructor takes no folder type, yet the parsed object must report Journal.
        Assert.Equal(FolderID.enmFolderType.Journal, objID.m_objFolderID.m_FolderType);
        Assert.Equal("journal", objID.strJournalID);
        Assert.Equal("journal", objID.m_strGenericID);
    }

    /// <summary>
    /// The rejected inputs have one, four and six underscore-separated parts.
    /// </summary>
    [Theory]
    [InlineData("nounderscore")]
    [InlineData("reader_mailbox_folder_journal")]
    [InlineData("reader_mailbox_fol_der_Journal_journal")]
    public void KeyOfAnotherFormGivesNull(string p_strKey)
    {
        Assert.Null(JournalID.GetJournalIDObject(p_strKey));
    }

    [Fact]
    public void CopyConstructorCopiesTheFolder()
    {
        JournalID objSource = new JournalID("reader", "mailbox", "folder", "journal");

        JournalID objCopy = new JournalID(objSource);
        // Changing the source after copying proves the copy holds its own FolderID rather than the
        // same reference.
        objSource.m_objFolderID.m_strFolderID = "other";

        Assert.Equal("folder", objCopy.m_objFolderID.m_strFolderID);
    }

    /// <summary>
    /// Serializes to memory and reads the result back. This needs [Serializable] on every type the
    /// object reaches.
    /// </summary>
    private static T RoundTrip<T>(T p_obj)
    {
        BinaryFormatter objFormatter = new BinaryFormatter();
        using (MemoryStream objStream = new MemoryStream())
        {
            objFormatter.Serialize(objStream, p_obj);
            // Serialize leaves the stream at its end; Deserialize would find nothing to read
            // without this rewind.
            objStream.Position = 0;
            return (T)objFormatter.Deserialize(objStream);
        }
    }

    [Fact]
    public void RecordsSurviveBinaryFormatter()
    {
        Folder objFolder = new Folder(new FolderID("reader", "mailbox", "folder"), "Mailbox", "parent", "Journal");
        // The folder type is set on both the key and the folder so the round trip covers both
        // fields.
        objFolder.m_objFolderID.m_FolderType = FolderID.enmFolderType.Journal;
        objFolder.m_FolderType = FolderID.enmFolderType.Journal;
        objFolder.m_folderPath = "Mailbox/Journal";
        DistListEntry objEntry = new DistListEntry { Name = "Team", flags = "1", Type = "SMTP", EmailID = "team@example.org", EntryID = "e1" };

        Folder objFolderBack = RoundTrip(objFolder);
        JournalID objJournalBack = RoundTrip(new JournalID("reader", "mailbox", "folder", "journal"));
        DistListEntry objEntryBack = RoundTrip(objEntry);

        // With the Journal type, FolderID.GetUniqueFolderID gives "reader_mailbox_folder_Journal".
        Assert.Equal(new object[] { "Mailbox", "parent", "Journal", "Mailbox/Journal", FolderID.enmFolderType.Journal, "reader_mailbox_folder_Journal" },
            new object[] { objFolderBack.m_strMailboxName, objFolderBack.m_parentFolderID, objFolderBack.m_strFolderName, objFolderBack.m_folderPath, objFolderBack.m_FolderType, objFolderBack.m_objFolderID.GetUniqueFolderID() });
        Assert.Equal("reader_mailbox_folder_Journal_journal", objJournalBack.GetUniqueID());
        Assert.Equal("journal", objJournalBack.m_strGenericID);
        Assert.Equal(new[] { "Team", "1", "SMTP", "team@example.org", "e1" },
            new[] { objEntryBack.Name, objEntryBack.flags, objEntryBack.Type, objEntryBack.EmailID, objEntryBack.EntryID });
    }
}
