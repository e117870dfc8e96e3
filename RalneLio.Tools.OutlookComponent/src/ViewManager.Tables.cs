/*
 * Builds the DataTable that ViewGrid.ShowView binds to. GetViewDT takes the view type and picks
 * two things from it: the view's text column names and the AssignRowTo method that fills a row for
 * that view. It then lays out the fixed columns around the text columns and passes every item, in
 * array order, to the chosen method. The Calendar, Journal and Task tables get 11 columns (Check,
 * Icon, Attachment, six text columns, Item ID, Type). The Note table gets 7, because it has no
 * Attachment column and only three text columns.
 */
#region USINGS

using System;
using System.Data;
using System.Drawing;

using TORTEZA.SysMessagingItems;

#endregion //USINGS

namespace RalneLio.Tools.OutlookComponent
{
    internal static partial class ViewManager
    {
        private const string CLASS_NAME = "ViewManager";

        /// <summary>
        /// Builds the view's table, its columns in the order that the view's Rows.Add fills them,
        /// and adds one row for each item through that view's AssignRowTo method.
        /// </summary>
        internal static DataTable GetViewDT(FolderID.enmFolderType p_ViewType, GenericMessageItem[] p_Items)
        {
            // The text columns between the icons and the item id; the note view has no
            // attachment icon column.
            string[] arrTextColumns;
            // Row filler for the chosen view, called once per item after every column exists.
            Action<DataTable, GenericMessageItem> objAssignRow;
            // Calendar has no case of its own; it and any other value fall to the default branch.
            switch (p_ViewType)
            {
                case FolderID.enmFolderType.Journal:
                    arrTextColumns = new string[] { "Entry Type", "Subject", "Start", "Duration", "Contact", "Categories" };
                    objAssignRow = AssignRowToJournalDT;
                    break;
                case FolderID.enmFolderType.Task:
                    arrTextColumns = new string[] { "Subject", "Status", "Due Date", "% Complete", "Categories", "Flag Status" };
                    objAssignRow = AssignRowToTaskDT;
                    break;
                case FolderID.enmFolderType.Note:
                    arrTextColumns = new string[] { "Subject", "Created", "Categories" };
                    objAssignRow = AssignRowToNoteDT;
                    break;
                default:
                    arrTextColumns = new string[] { "Subject", "Location", "Start", "End", "Recurrence Pattern", "Categories" };
                    objAssignRow = AssignRowToCalendarDT;
                    break;
            }

            // The table is named after the enum member, for example "Task".
            DataTable objDataTable = new DataTable(p_ViewType.ToString());
            objDataTable.Columns.Add("Check", typeof(bool));
            objDataTable.Columns.Add("Icon", typeof(Bitmap));
            // Leaving this column out for notes shifts every later column one place left, which is
            // why the note view's row filler must differ from the others.
            if (p_ViewType != FolderID.enmFolderType.Note)
            {
                objDataTable.Columns.Add("Attachment", typeof(Bitmap));
            }
            // The text columns are added in array order. Rows are filled by position, so
            // reordering one of these arrays without its AssignRowTo method would put values under
            // the wrong headers.
            foreach (string strColumn in arrTextColumns)
            {
                objDataTable.Columns.Add(strColumn, typeof(string));
            }
            // Item ID and Type always come last, whatever the view.
            objDataTable.Columns.Add("Item ID", typeof(string));
            objDataTable.Columns.Add("Type", typeof(string));

            // An empty array gives a table with all its columns and no rows. Items of any kind get
            // a row, not just those matching the view.
            foreach (GenericMessageItem objItem in p_Items)
            {
                objAssignRow(objDataTable, objItem);
            }
            return objDataTable;
        }
    }
}
