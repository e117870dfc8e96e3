/*
 * Turns one messaging item into one row of a DataTable, with one method per view layout: calendar,
 * journal, task and note. Each method tests the item's runtime type against seven item kinds,
 * casts it, and picks a kind icon (for mail, a read or unread icon instead). Except in the note
 * layout, it also adds an attachment icon. It then appends an object array whose positions must
 * match the target table's column order. The calendar, journal and task layouts take eleven values
 * per row and the note layout takes seven. Every method catches any exception and logs it under
 * its own name, so the caller gets neither a row nor an error.
 */
#region USINGS

using System;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Drawing;

using System.Data;

using TORTEZA.SysMessagingItems;
using RalneLio.Tools.Common;

#endregion //USINGS

namespace RalneLio.Tools.OutlookComponent
{
    internal static partial class ViewManager
    {
        /// <summary>
        /// Appends a row in the calendar layout: leading false, kind icon, attachment icon,
        /// Subject, Location, Start, End, an empty slot, Categories, item ID and a kind tag. Only
        /// appointments fill Start and End; appointments, contacts and distribution lists fill
        /// Location, and the other kinds leave it empty. The table's columns must already exist in
        /// this order, because Rows.Add assigns values by position.
        /// </summary>
        private static void AssignRowToCalendarDT(System.Data.DataTable p_DataTable, GenericMessageItem p_GenItem)
        {
            // An exception from a property getter, a cast or Rows.Add lands in the catch below,
            // and the row is not added. Rows.Add throws, for example, when the array is longer
            // than the table's column count.
            try
            {

                // The type checks are separate if statements, not an else-if chain, so an item
                // passing more than one check would add one row per match. An item matching none
                // of the seven kinds adds nothing and raises nothing.
                if (p_GenItem is TORTEZA.SysMessagingItems.Mail)
                {
                    TORTEZA.SysMessagingItems.Mail objMail = (TORTEZA.SysMessagingItems.Mail)p_GenItem;

                    // myBitmap holds the attachment icon and myreadBitmap the mail state icon;
                    // both start null, so a mail without attachments puts null in the attachment
                    // column.
                    System.Drawing.Bitmap myBitmap = null;
                    System.Drawing.Bitmap myreadBitmap = null;

                    // A null collection and an empty one both leave the attachment icon null; only
                    // a count of one or more selects the shared attachment image.
                    if (objMail.Attachments != null)
                    {
                        if (objMail.Attachments.Count > 0)
                        {
                            myBitmap = TORTEZA.SysMessagingItems.Common.BitMapAttachImg;
                        }
                    }

                    // In this layout, mail is the only kind whose second value varies: UnRead
                    // equal to true selects the unread image, and any other value selects the read
                    // image.
                    if (objMail.UnRead == true)
                    {
                        myreadBitmap = TORTEZA.SysMessagingItems.Common.BitMapUnReadMailImg;
                    }
                    else
                    {
                        myreadBitmap = TORTEZA.SysMessagingItems.Common.BitMapReadMailImg;
                    }

                    // Mail rows carry only Subject and Categories as text; the Location, Start,
                    // End and spare positions are empty strings. The ID comes from m_objMail_ID
                    // and the tag is "Mail".
                    p_DataTable.Rows.Add(new object[] { false, myreadBitmap, myBitmap, objMail.Subject, string.Empty, string.Empty, string.Empty, string.Empty, objMail.Categories, objMail.m_objMail_ID, "Mail" });
                }

                // Appointments are tagged "Calendar" rather than by their type name and use the
                // calendar kind icon.
                if (p_GenItem is TORTEZA.SysMessagingItems.AppointmentItem)
                {
                    TORTEZA.SysMessagingItems.AppointmentItem objAppointment = (TORTEZA.SysMessagingItems.AppointmentItem)p_GenItem;
                    System.Drawing.Bitmap myBitmap = null;
                    // When Attachments is null, neither inner branch runs and the icon keeps its
                    // initial null, the same result as the empty-collection branch.
                    if (objAppointment.Attachments != null)
                    {
                        if (objAppointment.Attachments.Count > 0)
                        {
                            myBitmap = TORTEZA.SysMessagingItems.Common.BitMapAttachImg;

                        }
                        else
                        {
                            myBitmap = null;
                        }
                    }
                    // Only this kind fills Start and End, and both go in as text produced by
                    // Convert.ToString, so those columns receive strings rather than date values.
                    p_DataTable.Rows.Add(new object[] { false, TORTEZA.SysMessagingItems.Common.BitMapCalendatImg, myBitmap, objAppointment.Subject, objAppointment.Location, Convert.ToString(objAppointment.Start), Convert.ToString(objAppointment.End), string.Empty, objAppointment.Categories, objAppointment.Appointment_ID, "Calendar" });
                }

                // Contacts reuse the appointment shape but copy only Location into the text slots
                // after Subject; the two date positions stay empty strings.
                if (p_GenItem is TORTEZA.SysMessagingItems.ContactItem)
                {
                    TORTEZA.SysMessagingItems.ContactItem objContact = (TORTEZA.SysMessagingItems.ContactItem)p_GenItem;
                    System.Drawing.Bitmap myBitmap = null;

                    if (objContact.Attachments != null)
                    {
                        if (objContact.Attachments.Count > 0)
                        {
                            myBitmap = TORTEZA.SysMessagingItems.Common.BitMapAttachImg;

                        }
                        else
                        {
                            myBitmap = null;
                        }
                    }
                    p_DataTable.Rows.Add(new object[] { false, TORTEZA.SysMessagingItems.Common.BitMapContactImg, myBitmap, objContact.Subject, objContact.Location, string.Empty, string.Empty, string.Empty, objContact.Categories, objContact.Contact_ID, "Contact" });
                }

                // Distribution lists follow the contact pattern: Location is copied, the dates
                // stay empty, and the row carries DistList_ID with the tag "DistList".
                if (p_GenItem is TORTEZA.SysMessagingItems.DistListItem)
                {
                    TORTEZA.SysMessagingItems.DistListItem objDistList = (TORTEZA.SysMessagingItems.DistListItem)p_GenItem;
                    System.Drawing.Bitmap myBitmap = null;

                    if (objDistList.Attachments != null)
                    {
                        if (objDistList.Attachments.Count > 0)
                        {
                            myBitmap = TORTEZA.SysMessagingItems.Common.BitMapAttachImg;

                        }
                        else
                        {
                            myBitmap = null;
                        }
                    }
                    p_DataTable.Rows.Add(new object[] { false, TORTEZA.SysMessagingItems.Common.BitMapDistListImg, myBitmap, objDistList.Subject, objDistList.Location, string.Empty, string.Empty, string.Empty, objDistList.Categories, objDistList.DistList_ID, "DistList" });
                }

                // In this layout, notes, tasks and journal entries fill only Subject and
                // Categories. Their Location and date positions are empty strings, even though
                // tasks and journal entries carry dates that other layouts show.
                if (p_GenItem is TORTEZA.SysMessagingItems.NoteItem)
                {
                    TORTEZA.SysMessagingItems.NoteItem objNote = (TORTEZA.SysMessagingItems.NoteItem)p_GenItem;
                    System.Drawing.Bitmap myBitmap = null;

                    if (objNote.Attachments != null)
                    {
                        if (objNote.Attachments.Count > 0)
                        {
                            myBitmap = TORTEZA.SysMessagingItems.Common.BitMapAttachImg;
                        }
                        else
                        {
                            myBitmap = null;
                        }
                    }
                    p_DataTable.Rows.Add(new object[] { false, TORTEZA.SysMessagingItems.Common.BitMapNoteImg, myBitmap, objNote.Subject, string.Empty, string.Empty, string.Empty, string.Empty, objNote.Categories, objNote.Note_ID, "Note" });
                }

                if (p_GenItem is TORTEZA.SysMessagingItems.TaskItem)
                {
                    TORTEZA.SysMessagingItems.TaskItem objTask = (TORTEZA.SysMessagingItems.TaskItem)p_GenItem;
                    System.Drawing.Bitmap myBitmap = null;

                    if (objTask.Attachments != null)
                    {
                        if (objTask.Attachments.Count > 0)
                        {
                            myBitmap = TORTEZA.SysMessagingItems.Common.BitMapAttachImg;

                        }
                        else
                        {
                            myBitmap = null;
                        }
                    }
                    // A task's DueDate is not placed in this layout; only the task layout shows
                    // it.
                    p_DataTable.Rows.Add(new object[] { false, TORTEZA.SysMessagingItems.Common.BitMapTaskImg, myBitmap, objTask.Subject, string.Empty, string.Empty, string.Empty, string.Empty, objTask.Categories, objTask.Task_ID, "Task" });
                }

                if (p_GenItem is TORTEZA.SysMessagingItems.JournalItem)
                {
                    TORTEZA.SysMessagingItems.JournalItem objJournal = (TORTEZA.SysMessagingItems.JournalItem)p_GenItem;
                    System.Drawing.Bitmap myBitmap = null;

                    if (objJournal.Attachments != null)
                    {
                        if (objJournal.Attachments.Count > 0)
                        {
                            myBitmap = TORTEZA.SysMessagingItems.Common.BitMapAttachImg;

                        }
                        else
                        {
                            myBitmap = null;
                        }
                    }
                    // A journal entry's Start and Duration are left out here; only the journal
                    // layout places them.
                    p_DataTable.Rows.Add(new object[] { false, TORTEZA.SysMessagingItems.Common.BitMapJournalImg, myBitmap, objJournal.Subject, string.Empty, string.Empty, string.Empty, string.Empty, objJournal.Categories, objJournal.Journal_ID, "Journal" });
                }

            }
            catch (Exception exp)
            {
                // Logs under the class's CLASS_NAME and this method's name, then returns normally.
                // Rows.Add is the last statement of each block, so an exception earlier in a block
                // leaves no row for the item, and the caller is not told.
                LogObj.LogError(CLASS_NAME, "AssignRowToCalendarDT", exp);
            }
        }

        /// <summary>
        /// Appends a row in the journal layout, which has the same eleven positions as the calendar
        /// layout. The fourth value is an empty string for every kind. Only journal entries fill
        /// the next three positions: Subject fifth, Start sixth and Duration seventh. Every other
        /// kind shows just its icons, Categories, ID and tag.
        /// </summary>
        private static void AssignRowToJournalDT(System.Data.DataTable p_DataTable, GenericMessageItem p_GenItem)
        {
            try
            {

                // Mail keeps the same read/unread and attachment icon logic as the calendar
                // layout, but its Subject is not copied into this table.
                if (p_GenItem is TORTEZA.SysMessagingItems.Mail)
                {
                    TORTEZA.SysMessagingItems.Mail objMail = (TORTEZA.SysMessagingItems.Mail)p_GenItem;

                    System.Drawing.Bitmap myBitmap = null;
                    System.Drawing.Bitmap myreadBitmap = null;

                    if (objMail.Attachments != null)
                    {
                        if (objMail.Attachments.Count > 0)
                        {
                            myBitmap = TORTEZA.SysMessagingItems.Common.BitMapAttachImg;
                        }
                    }

                    if (objMail.UnRead == true)
                    {
                        myreadBitmap = TORTEZA.SysMessagingItems.Common.BitMapUnReadMailImg;
                    }
                    else
                    {
                        myreadBitmap = TORTEZA.SysMessagingItems.Common.BitMapReadMailImg;
                    }

                    // Five empty strings fill the text positions between the attachment icon and
                    // Categories, so only the icons, Categories, m_objMail_ID and "Mail" carry
                    // data.
                    p_DataTable.Rows.Add(new object[] { false, myreadBitmap, myBitmap, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, objMail.Categories, objMail.m_objMail_ID, "Mail" });
                }

                // Appointment rows in this layout drop the Subject, Location and dates that the
                // calendar layout shows.
                if (p_GenItem is TORTEZA.SysMessagingItems.AppointmentItem)
                {
                    TORTEZA.SysMessagingItems.AppointmentItem objAppointment = (TORTEZA.SysMessagingItems.AppointmentItem)p_GenItem;
                    System.Drawing.Bitmap myBitmap = null;
                    if (objAppointment.Attachments != null)
                    {
                        if (objAppointment.Attachments.Count > 0)
                        {
                            myBitmap = TORTEZA.SysMessagingItems.Common.BitMapAttachImg;

                        }
                        else
                        {
                            myBitmap = null;
                        }
                    }
                    p_DataTable.Rows.Add(new object[] { false, TORTEZA.SysMessagingItems.Common.BitMapCalendatImg, myBitmap, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, objAppointment.Categories, objAppointment.Appointment_ID, "Calendar" });
                }

                // Contacts, distribution lists, notes and tasks all take the same shape here: kind
                // icon, attachment icon, five empty strings, Categories, their own ID field and
                // their tag.
                if (p_GenItem is TORTEZA.SysMessagingItems.ContactItem)
                {
                    TORTEZA.SysMessagingItems.ContactItem objContact = (TORTEZA.SysMessagingItems.ContactItem)p_GenItem;
                    System.Drawing.Bitmap myBitmap = null;

                    if (objContact.Attachments != null)
                    {
                        if (objContact.Attachments.Count > 0)
                        {
                            myBitmap = TORTEZA.SysMessagingItems.Common.BitMapAttachImg;

                        }
                        else
                        {
                            myBitmap = null;
                        }
                    }
                    p_DataTable.Rows.Add(new object[] { false, TORTEZA.SysMessagingItems.Common.BitMapContactImg, myBitmap, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, objContact.Categories, objContact.Contact_ID, "Contact" });
                }

                if (p_GenItem is TORTEZA.SysMessagingItems.DistListItem)
                {
                    TORTEZA.SysMessagingItems.DistListItem objDistList = (TORTEZA.SysMessagingItems.DistListItem)p_GenItem;
                    System.Drawing.Bitmap myBitmap = null;

                    if (objDistList.Attachments != null)
                    {
                        if (objDistList.Attachments.Count > 0)
                        {
                            myBitmap = TORTEZA.SysMessagingItems.Common.BitMapAttachImg;

                        }
                        else
                        {
                            myBitmap = null;
                        }
                    }
                    p_DataTable.Rows.Add(new object[] { false, TORTEZA.SysMessagingItems.Common.BitMapDistListImg, myBitmap, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, objDistList.Categories, objDistList.DistList_ID, "DistList" });
                }

                if (p_GenItem is TORTEZA.SysMessagingItems.NoteItem)
                {
                    TORTEZA.SysMessagingItems.NoteItem objNote = (TORTEZA.SysMessagingItems.NoteItem)p_GenItem;
                    System.Drawing.Bitmap myBitmap = null;

                    if (objNote.Attachments != null)
                    {
                        if (objNote.Attachments.Count > 0)
                        {
                            myBitmap = TORTEZA.SysMessagingItems.Common.BitMapAttachImg;
                        }
                        else
                        {
                            myBitmap = null;
                        }
                    }
                    p_DataTable.Rows.Add(new object[] { false, TORTEZA.SysMessagingItems.Common.BitMapNoteImg, myBitmap, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, objNote.Categories, objNote.Note_ID, "Note" });
                }

                if (p_GenItem is TORTEZA.SysMessagingItems.TaskItem)
                {
                    TORTEZA.SysMessagingItems.TaskItem objTask = (TORTEZA.SysMessagingItems.TaskItem)p_GenItem;
                    System.Drawing.Bitmap myBitmap = null;

                    if (objTask.Attachments != null)
                    {
                        if (objTask.Attachments.Count > 0)
                        {
                            myBitmap = TORTEZA.SysMessagingItems.Common.BitMapAttachImg;

                        }
                        else
                        {
                            myBitmap = null;
                        }
                    }
                    p_DataTable.Rows.Add(new object[] { false, TORTEZA.SysMessagingItems.Common.BitMapTaskImg, myBitmap, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, objTask.Categories, objTask.Task_ID, "Task" });
                }

                // In this layout, journal entries are the only kind whose text positions are
                // filled.
                if (p_GenItem is TORTEZA.SysMessagingItems.JournalItem)
                {
                    TORTEZA.SysMessagingItems.JournalItem objJournal = (TORTEZA.SysMessagingItems.JournalItem)p_GenItem;
                    System.Drawing.Bitmap myBitmap = null;

                    if (objJournal.Attachments != null)
                    {
                        if (objJournal.Attachments.Count > 0)
                        {
                            myBitmap = TORTEZA.SysMessagingItems.Common.BitMapAttachImg;

                        }
                        else
                        {
                            myBitmap = null;
                        }
                    }
                    // Subject sits one position later than in the calendar layout, after an empty
                    // string. Start and Duration are converted with Convert.ToString. If the
                    // table's column order changes, these three values must move together.
                    p_DataTable.Rows.Add(new object[] { false, TORTEZA.SysMessagingItems.Common.BitMapJournalImg, myBitmap, string.Empty, objJournal.Subject, Convert.ToString(objJournal.Start), Convert.ToString(objJournal.Duration), string.Empty, objJournal.Categories, objJournal.Journal_ID, "Journal" });
                }

            }
            catch (Exception exp)
            {
                // Same handling as in the calendar method: the exception is logged under this
                // method's name, and the method returns with no row added.
                LogObj.LogError(CLASS_NAME, "AssignRowToJournalDT", exp);
            }

        }

        /// <summary>
        /// Appends a row in the task layout, which has eleven values but swaps two positions
        /// compared with the other layouts. Categories is the eighth value and the ninth is an
        /// empty string, while the calendar and journal layouts put the empty string eighth and
        /// Categories ninth. Every kind copies its Subject, and only tasks add Status and DueDate
        /// in the fifth and sixth positions.
        /// </summary>
        private static void AssignRowToTaskDT(System.Data.DataTable p_DataTable, GenericMessageItem p_GenItem)
        {
            try
            {
                // In this layout too, mail gets both the attachment icon and the read/unread icon.
                if (p_GenItem is TORTEZA.SysMessagingItems.Mail)
                {
                    TORTEZA.SysMessagingItems.Mail objMail = (TORTEZA.SysMessagingItems.Mail)p_GenItem;

                    System.Drawing.Bitmap myBitmap = null;
                    System.Drawing.Bitmap myreadBitmap = null;

                    if (objMail.Attachments != null)
                    {
                        if (objMail.Attachments.Count > 0)
                        {
                            myBitmap = TORTEZA.SysMessagingItems.Common.BitMapAttachImg;
                        }
                    }

                    if (objMail.UnRead == true)
                    {
                        myreadBitmap = TORTEZA.SysMessagingItems.Common.BitMapUnReadMailImg;
                    }
                    else
                    {
                        myreadBitmap = TORTEZA.SysMessagingItems.Common.BitMapReadMailImg;
                    }

                    // Categories is placed eighth here, so a table built for the calendar or
                    // journal layout would receive categories under a different column if passed
                    // to this method.
                    p_DataTable.Rows.Add(new object[] { false, myreadBitmap, myBitmap, objMail.Subject, string.Empty, string.Empty, string.Empty, objMail.Categories, string.Empty, objMail.m_objMail_ID, "Mail" });
                }

                if (p_GenItem is TORTEZA.SysMessagingItems.AppointmentItem)
                {
                    TORTEZA.SysMessagingItems.AppointmentItem objAppointment = (TORTEZA.SysMessagingItems.AppointmentItem)p_GenItem;
                    System.Drawing.Bitmap myBitmap = null;
                    // This method has no else branch; when Attachments is null or empty, the icon
                    // keeps its initial null, the same outcome as in the other layouts.
                    if (objAppointment.Attachments != null)
                    {
                        if (objAppointment.Attachments.Count > 0)
                        {
                            myBitmap = TORTEZA.SysMessagingItems.Common.BitMapAttachImg;

                        }
                    }
                    p_DataTable.Rows.Add(new object[] { false, TORTEZA.SysMessagingItems.Common.BitMapCalendatImg, myBitmap, objAppointment.Subject, string.Empty, string.Empty, string.Empty, objAppointment.Categories, string.Empty, objAppointment.Appointment_ID, "Calendar" });
                }

                // Contacts, distribution lists, notes and appointments show only Subject and
                // Categories in this layout; the three positions after Subject stay empty strings.
                if (p_GenItem is TORTEZA.SysMessagingItems.ContactItem)
                {
                    TORTEZA.SysMessagingItems.ContactItem objContact = (TORTEZA.SysMessagingItems.ContactItem)p_GenItem;
                    System.Drawing.Bitmap myBitmap = null;

                    if (objContact.Attachments != null)
                    {
                        if (objContact.Attachments.Count > 0)
                        {
                            myBitmap = TORTEZA.SysMessagingItems.Common.BitMapAttachImg;

                        }
                    }
                    p_DataTable.Rows.Add(new object[] { false, TORTEZA.SysMessagingItems.Common.BitMapContactImg, myBitmap, objContact.Subject, string.Empty, string.Empty, string.Empty, objContact.Categories, string.Empty, objContact.Contact_ID, "Contact" });
                }

                if (p_GenItem is TORTEZA.SysMessagingItems.DistListItem)
                {
                    TORTEZA.SysMessagingItems.DistListItem objDistList = (TORTEZA.SysMessagingItems.DistListItem)p_GenItem;
                    System.Drawing.Bitmap myBitmap = null;

                    if (objDistList.Attachments != null)
                    {
                        if (objDistList.Attachments.Count > 0)
                        {
                            myBitmap = TORTEZA.SysMessagingItems.Common.BitMapAttachImg;

                        }
                    }
                    p_DataTable.Rows.Add(new object[] { false, TORTEZA.SysMessagingItems.Common.BitMapDistListImg, myBitmap, objDistList.Subject, string.Empty, string.Empty, string.Empty, objDistList.Categories, string.Empty, objDistList.DistList_ID, "DistList" });
                }

                if (p_GenItem is TORTEZA.SysMessagingItems.NoteItem)
                {
                    TORTEZA.SysMessagingItems.NoteItem objNote = (TORTEZA.SysMessagingItems.NoteItem)p_GenItem;
                    System.Drawing.Bitmap myBitmap = null;
                    if (objNote.Attachments != null)
                    {
                        if (objNote.Attachments.Count > 0)
                        {
                            myBitmap = TORTEZA.SysMessagingItems.Common.BitMapAttachImg;

                        }
                    }
                    p_DataTable.Rows.Add(new object[] { false, TORTEZA.SysMessagingItems.Common.BitMapNoteImg, myBitmap, objNote.Subject, string.Empty, string.Empty, string.Empty, objNote.Categories, string.Empty, objNote.Note_ID, "Note" });
                }

                if (p_GenItem is TORTEZA.SysMessagingItems.TaskItem)
                {
                    TORTEZA.SysMessagingItems.TaskItem objTask = (TORTEZA.SysMessagingItems.TaskItem)p_GenItem;
                    System.Drawing.Bitmap myBitmap = null;

                    if (objTask.Attachments != null)
                    {
                        if (objTask.Attachments.Count > 0)
                        {
                            myBitmap = TORTEZA.SysMessagingItems.Common.BitMapAttachImg;

                        }
                    }
                    // Only tasks fill the Status and DueDate positions. DueDate becomes text via
                    // Convert.ToString, while Status is passed as it is, so the fifth column must
                    // accept whatever type Status has.
                    p_DataTable.Rows.Add(new object[] { false, TORTEZA.SysMessagingItems.Common.BitMapTaskImg, myBitmap, objTask.Subject, objTask.Status, Convert.ToString(objTask.DueDate), string.Empty, objTask.Categories, string.Empty, objTask.Task_ID, "Task" });
                }

                if (p_GenItem is TORTEZA.SysMessagingItems.JournalItem)
                {
                    TORTEZA.SysMessagingItems.JournalItem objJournal = (TORTEZA.SysMessagingItems.JournalItem)p_GenItem;
                    System.Drawing.Bitmap myBitmap = null;

                    if (objJournal.Attachments != null)
                    {
                        if (objJournal.Attachments.Count > 0)
                        {
                            myBitmap = TORTEZA.SysMessagingItems.Common.BitMapAttachImg;

                        }
                    }
                    // Journal rows here omit Start and Duration, which appear only in the journal
                    // layout.
                    p_DataTable.Rows.Add(new object[] { false, TORTEZA.SysMessagingItems.Common.BitMapJournalImg, myBitmap, objJournal.Subject, string.Empty, string.Empty, string.Empty, objJournal.Categories, string.Empty, objJournal.Journal_ID, "Journal" });
                }

            }
            catch (Exception exp)
            {
                // Logs under this method's name and returns, so the task table gets no row for
                // this item.
                LogObj.LogError(CLASS_NAME, "AssignRowToTaskDT", exp);
            }
        }

        /// <summary>
        /// Appends a row in the shorter note layout: leading false, kind icon, Subject, creation
        /// time as text, Categories, an ID slot and the kind tag. There is no attachment column, so
        /// no attachment check is made here. Only notes put their own Note_ID in the ID slot; every
        /// other kind writes an empty string there, so their rows cannot be matched back to an item
        /// by ID from this table.
        /// </summary>
        private static void AssignRowToNoteDT(System.Data.DataTable p_DataTable, GenericMessageItem p_GenItem)
        {
            try
            {

                if (p_GenItem is TORTEZA.SysMessagingItems.Mail)
                {
                    TORTEZA.SysMessagingItems.Mail objMail = (TORTEZA.SysMessagingItems.Mail)p_GenItem;

                    // Mail alone chooses between the unread and read images from UnRead; every
                    // other kind uses a fixed kind icon.
                    System.Drawing.Bitmap myreadBitmap = null;

                    if (objMail.UnRead == true)
                    {
                        myreadBitmap = TORTEZA.SysMessagingItems.Common.BitMapUnReadMailImg;
                    }
                    else
                    {
                        myreadBitmap = TORTEZA.SysMessagingItems.Common.BitMapReadMailImg;
                    }

                    // CreationTime is converted with Convert.ToString. The mail's ID is not
                    // stored, only an empty string before the "Mail" tag.
                    p_DataTable.Rows.Add(new object[] { false, myreadBitmap, objMail.Subject, Convert.ToString(objMail.CreationTime), objMail.Categories, string.Empty, "Mail" });
                }

                if (p_GenItem is TORTEZA.SysMessagingItems.AppointmentItem)
                {
                    TORTEZA.SysMessagingItems.AppointmentItem objAppointment = (TORTEZA.SysMessagingItems.AppointmentItem)p_GenItem;
                    // The non-mail kinds add their row directly, since this layout has no
                    // attachment icon to compute.
                    p_DataTable.Rows.Add(new object[] { false, TORTEZA.SysMessagingItems.Common.BitMapCalendatImg, objAppointment.Subject, Convert.ToString(objAppointment.CreationTime), objAppointment.Categories, string.Empty, "Calendar" });
                }

                if (p_GenItem is TORTEZA.SysMessagingItems.ContactItem)
                {
                    TORTEZA.SysMessagingItems.ContactItem objContact = (TORTEZA.SysMessagingItems.ContactItem)p_GenItem;
                    p_DataTable.Rows.Add(new object[] { false, TORTEZA.SysMessagingItems.Common.BitMapContactImg, objContact.Subject, Convert.ToString(objContact.CreationTime), objContact.Categories, string.Empty, "Contact" });
                }

                if (p_GenItem is TORTEZA.SysMessagingItems.DistListItem)
                {
                    TORTEZA.SysMessagingItems.DistListItem objDistList = (TORTEZA.SysMessagingItems.DistListItem)p_GenItem;
                    p_DataTable.Rows.Add(new object[] { false, TORTEZA.SysMessagingItems.Common.BitMapDistListImg, objDistList.Subject, Convert.ToString(objDistList.CreationTime), objDistList.Categories, string.Empty, "DistList" });
                }

                if (p_GenItem is TORTEZA.SysMessagingItems.NoteItem)
                {
                    TORTEZA.SysMessagingItems.NoteItem objNote = (TORTEZA.SysMessagingItems.NoteItem)p_GenItem;
                    // The only row in this method that fills the ID slot; a Note_ID placed here is
                    // what ties a note-view row back to its item.
                    p_DataTable.Rows.Add(new object[] { false, TORTEZA.SysMessagingItems.Common.BitMapNoteImg, objNote.Subject, Convert.ToString(objNote.CreationTime), objNote.Categories, objNote.Note_ID, "Note" });
                }

                if (p_GenItem is TORTEZA.SysMessagingItems.TaskItem)
                {
                    TORTEZA.SysMessagingItems.TaskItem objTask = (TORTEZA.SysMessagingItems.TaskItem)p_GenItem;
                    p_DataTable.Rows.Add(new object[] { false, TORTEZA.SysMessagingItems.Common.BitMapTaskImg, objTask.Subject, Convert.ToString(objTask.CreationTime), objTask.Categories, string.Empty, "Task" });
                }

                if (p_GenItem is TORTEZA.SysMessagingItems.JournalItem)
                {
                    TORTEZA.SysMessagingItems.JournalItem objJournal = (TORTEZA.SysMessagingItems.JournalItem)p_GenItem;
                    p_DataTable.Rows.Add(new object[] { false, TORTEZA.SysMessagingItems.Common.BitMapJournalImg, objJournal.Subject, Convert.ToString(objJournal.CreationTime), objJournal.Categories, string.Empty, "Journal" });
                }

            }
            catch (Exception exp)
            {
                // Logs under this method's name and returns, so the note table gets no row for
                // this item and the caller sees no exception.
                LogObj.LogError(CLASS_NAME, "AssignRowToNoteDT", exp);
            }

        }
    }
}
