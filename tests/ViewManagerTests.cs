/*
 * xUnit tests of ViewManager.GetViewDT for all four views, each fed the same eight items of every
 * kind. That pins down how a view treats items outside its own kind. Rows keep the item order: row
 * 0 is the unread mail, 5 the note, 6 the task and 7 the journal entry. Images are compared as the
 * exact Bitmap objects held in Common, so an assertion tells, for example, the read-mail icon from
 * the unread one.
 */
using System;
using System.Collections;
using System.Data;
using RalneLio.Tools.OutlookComponent;
using TORTEZA.SysMessagingItems;
using Xunit;

public class ViewManagerTests
{
    /// <summary>
    /// Fixed times make the expected cells repeatable. They are built with Convert.ToString in the
    /// culture the tests run under.
    /// </summary>
    private static readonly DateTime Start = new DateTime(2026, 3, 2, 9, 30, 0);
    private static readonly DateTime Created = new DateTime(2026, 1, 5, 8, 0, 0);

    // An unread mail with an attachment, a read one with none, and one item of every other kind;
    // the appointment's attachment collection is null.
    private static readonly GenericMessageItem[] Items = new GenericMessageItem[]
    {
        new Mail { Subject = "Report", Categories = "Work", CreationTime = Created, UnRead = true, Attachments = new ArrayList { "a.pdf" }, m_objMail_ID = "m1" },
        new Mail { Subject = "Lunch", Categories = "Home", CreationTime = Created, UnRead = false, Attachments = new ArrayList(), m_objMail_ID = "m2" },
        new AppointmentItem { Subject = "Meeting", Categories = "Work", CreationTime = Created, Location = "Room 4", Start = Start, End = Start.AddHours(1), Appointment_ID = "a1" },
        new ContactItem { Subject = "Ada", Categories = "Friends", CreationTime = Created, Location = "London", Attachments = new ArrayList { "card.vcf" }, Contact_ID = "c1" },
        new DistListItem { Subject = "Team", Categories = "Work", CreationTime = Created, Location = "Office", DistList_ID = "d1" },
        new NoteItem { Subject = "Milk", Categories = "Home", CreationTime = Created, Note_ID = "n1" },
        new TaskItem { Subject = "Invoices", Categories = "Work", CreationTime = Created, Status = "In Progress", DueDate = Start.AddDays(3), Task_ID = "t1" },
        new JournalItem { Subject = "Call", Categories = "Work", CreationTime = Created, Start = Start, Duration = 45, Journal_ID = new JournalID("r", "m", "f", "j1").GetUniqueID() },
    };

    /// <summary>
    /// Picks cells by column name in the given order, so an assertion can check a subset. An
    /// unknown name makes the DataRow indexer throw.
    /// </summary>
    private static object[] Cells(DataRow p_Row, params string[] p_Columns)
    {
        return Array.ConvertAll(p_Columns, strColumn => p_Row[strColumn]);
    }

    [Fact]
    public void CalendarViewFillsEveryKind()
    {
        DataTable objTable = ViewManager.GetViewDT(FolderID.enmFolderType.Calendar, Items);

        // The count is Check, Icon, Attachment, six text columns, Item ID and Type.
        Assert.Equal(11, objTable.Columns.Count);
        Assert.Equal(Items.Length, objTable.Rows.Count);
        // The one-entry attachment list gives the attach image; Check starts false.
        Assert.Equal(new object[] { false, Common.BitMapUnReadMailImg, Common.BitMapAttachImg, "Report", "Work", "m1", "Mail" },
            Cells(objTable.Rows[0], "Check", "Icon", "Attachment", "Subject", "Categories", "Item ID", "Type"));
        // An empty attachment list gives DBNull just as the appointment's null list does in row 2.
        Assert.Equal(new object[] { Common.BitMapReadMailImg, DBNull.Value, "Lunch" }, Cells(objTable.Rows[1], "Icon", "Attachment", "Subject"));
        Assert.Equal(new object[] { Common.BitMapCalendatImg, DBNull.Value, "Meeting", "Room 4", Convert.ToString(Start), Convert.ToString(Start.AddHours(1)), "a1", "Calendar" },
            Cells(objTable.Rows[2], "Icon", "Attachment", "Subject", "Location", "Start", "End", "Item ID", "Type"));
        Assert.Equal(new object[] { Common.BitMapAttachImg, "London", "Contact" }, Cells(objTable.Rows[3], "Attachment", "Location", "Type"));
        // The distribution list keeps its location in the calendar view.
        Assert.Equal(new object[] { "Office", "d1", "DistList" }, Cells(objTable.Rows[4], "Location", "Item ID", "Type"));
        // Kinds without a start time get an empty string here, not DBNull.
        Assert.Equal(new object[] { "Milk", "", "n1", "Note" }, Cells(objTable.Rows[5], "Subject", "Start", "Item ID", "Type"));
        Assert.Equal(new object[] { "Invoices", "", "t1", "Task" }, Cells(objTable.Rows[6], "Subject", "Start", "Item ID", "Type"));
        // The journal entry keeps its own icon and key but leaves the calendar's Start empty.
        Assert.Equal(new object[] { Common.BitMapJournalImg, "Call", "", "r_m_f_Journal_j1", "Journal" }, Cells(objTable.Rows[7], "Icon", "Subject", "Start", "Item ID", "Type"));
    }

    [Fact]
    public void JournalViewFillsOnlyJournalDetails()
    {
        DataTable objTable = ViewManager.GetViewDT(FolderID.enmFolderType.Journal, Items);

        Assert.Equal(11, objTable.Columns.Count);
        // Duration 45 becomes the text "45". Entry Type stays empty even for a journal entry.
        Assert.Equal(new object[] { "", "Call", Convert.ToString(Start), "45", "Work", "r_m_f_Journal_j1", "Journal" },
            Cells(objTable.Rows[7], "Entry Type", "Subject", "Start", "Duration", "Categories", "Item ID", "Type"));
        // The mail keeps its icons, categories and id, but its subject is blank in the journal
        // view.
        Assert.Equal(new object[] { Common.BitMapUnReadMailImg, Common.BitMapAttachImg, "", "Work", "m1", "Mail" },
            Cells(objTable.Rows[0], "Icon", "Attachment", "Subject", "Categories", "Item ID", "Type"));
        // Foreign kinds still carry their item id.
        Assert.Equal(new object[] { "", "", "a1" }, Cells(objTable.Rows[2], "Subject", "Start", "Item ID"));
    }

    [Fact]
    public void TaskViewFillsStatusAndDueDate()
    {
        DataTable objTable = ViewManager.GetViewDT(FolderID.enmFolderType.Task, Items);

        Assert.Equal(11, objTable.Columns.Count);
        Assert.Equal(new object[] { Common.BitMapTaskImg, DBNull.Value, "Invoices", "In Progress", Convert.ToString(Start.AddDays(3)), "Work", "t1", "Task" },
            Cells(objTable.Rows[6], "Icon", "Attachment", "Subject", "Status", "Due Date", "Categories", "Item ID", "Type"));
        // Unlike the journal view, the task view keeps a mail's subject and blanks only Status and
        // Due Date.
        Assert.Equal(new object[] { Common.BitMapReadMailImg, DBNull.Value, "Lunch", "", "", "Home", "m2" },
            Cells(objTable.Rows[1], "Icon", "Attachment", "Subject", "Status", "Due Date", "Categories", "Item ID"));
        // The contact's one-entry attachment list gives the attach image.
        Assert.Equal(new object[] { Common.BitMapAttachImg, "Ada", "Friends", "c1" }, Cells(objTable.Rows[3], "Attachment", "Subject", "Categories", "Item ID"));
    }

    [Fact]
    public void NoteViewGivesCreationTimeAndOnlyNotesAnID()
    {
        DataTable objTable = ViewManager.GetViewDT(FolderID.enmFolderType.Note, Items);

        // Seven columns: Check, Icon, Subject, Created, Categories, Item ID and Type.
        Assert.Equal(7, objTable.Columns.Count);
        Assert.Equal(Items.Length, objTable.Rows.Count);
        // Whole-row comparison fixes the column order; Created holds the item's CreationTime as
        // text.
        Assert.Equal(new object[] { false, Common.BitMapNoteImg, "Milk", Convert.ToString(Created), "Home", "n1", "Note" },
            objTable.Rows[5].ItemArray);
        // In the note view only notes get an item id; the mail's is empty.
        Assert.Equal(new object[] { false, Common.BitMapUnReadMailImg, "Report", Convert.ToString(Created), "Work", "", "Mail" },
            objTable.Rows[0].ItemArray);
        Assert.Equal(new object[] { Common.BitMapReadMailImg, "" }, Cells(objTable.Rows[1], "Icon", "Item ID"));
        // The journal entry's id is also empty here.
        Assert.Equal(new object[] { "Call", "", "Journal" }, Cells(objTable.Rows[7], "Subject", "Item ID", "Type"));
    }
}
