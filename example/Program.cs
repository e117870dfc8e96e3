/*
 * Demo entry point. It parses the view type, builds one item of most kinds with times relative to
 * a single instant, and shows them in a ViewGrid that fills a plain form. GetViewDT adds a row for
 * every item whatever its kind, so each view lists all seven items and fills only the cells that
 * view has for each.
 */
#region USINGS

using System;
using System.Collections;
using System.Windows.Forms;

using RalneLio.Tools.OutlookComponent;
using TORTEZA.SysMessagingItems;

#endregion //USINGS

/// <summary>
/// Shows a handful of items in the view that the first argument names (Calendar, Journal, Task or
/// Note; Calendar when there is none).
/// </summary>
static class Program
{
    /// <summary>
    /// Windows Forms needs a single-threaded apartment on the UI thread, for example for clipboard
    /// and drag-and-drop.
    /// </summary>
    [STAThread]
    static void Main(string[] args)
    {
        // Parsing ignores case, so "task" selects Task. An unknown name throws ArgumentException
        // before any window opens.
        FolderID.enmFolderType objViewType = args.Length > 0
            ? (FolderID.enmFolderType)Enum.Parse(typeof(FolderID.enmFolderType), args[0], true)
            : FolderID.enmFolderType.Calendar;
        // One reading of the clock keeps the items' times consistent with each other.
        DateTime objNow = DateTime.Now;
        GenericMessageItem[] arrItems = new GenericMessageItem[]
        {
            new Mail { Subject = "Quarterly report", Categories = "Work", CreationTime = objNow, UnRead = true, Attachments = new ArrayList { "report.pdf" }, m_objMail_ID = "r1_box_inbox_Calendar_m1" },
            new Mail { Subject = "Lunch on Friday?", Categories = "Personal", CreationTime = objNow, UnRead = false, m_objMail_ID = "r1_box_inbox_Calendar_m2" },
            new AppointmentItem { Subject = "Team meeting", Categories = "Work", CreationTime = objNow, Location = "Room 4", Start = objNow.AddHours(1), End = objNow.AddHours(2), Appointment_ID = "r1_box_cal_Calendar_a1" },
            new ContactItem { Subject = "Ada Lovelace", Categories = "Friends", CreationTime = objNow, Location = "London", Contact_ID = "r1_box_contacts_Calendar_c1" },
            new NoteItem { Subject = "Buy milk", Categories = "Personal", CreationTime = objNow, Note_ID = "r1_box_notes_Note_n1" },
            new TaskItem { Subject = "Send invoices", Categories = "Work", CreationTime = objNow, Status = "In Progress", DueDate = objNow.AddDays(3), Task_ID = "r1_box_tasks_Task_t1" },
            new JournalItem { Subject = "Call with supplier", Categories = "Work", CreationTime = objNow, Start = objNow.AddHours(-3), Duration = 45, Journal_ID = new JournalID("r1", "box", "journal", "j1").GetUniqueID() },
        };

        // Dock Fill makes the grid resize with the form.
        ViewGrid objGrid = new ViewGrid { Dock = DockStyle.Fill };
        Form objForm = new Form { Text = objViewType + " view", Width = 1100, Height = 320 };
        objForm.Controls.Add(objGrid);
        // Binding happens before Application.Run shows the form.
        objGrid.ShowView(objViewType, arrItems);
        // Blocks until the form is closed.
        Application.Run(objForm);
    }
}
