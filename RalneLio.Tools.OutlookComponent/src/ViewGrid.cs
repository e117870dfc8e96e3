#region USINGS

using System;
using System.Windows.Forms;

using TORTEZA.SysMessagingItems;

#endregion //USINGS

namespace RalneLio.Tools.OutlookComponent
{
    /// <summary>
    /// Grid control that shows one view (calendar, journal, task or note) of messaging items.
    /// </summary>
    public class ViewGrid : DataGridView
    {
        /// <summary>Shows the given view of the items, bound to that view's table.</summary>
        public void ShowView(FolderID.enmFolderType p_ViewType, GenericMessageItem[] p_Items)
        {
            DataSource = ViewManager.GetViewDT(p_ViewType, p_Items);
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            // Mono's grid throws while painting a DBNull image cell, such as the attachment icon
            // of an item without attachments; a null value lets it paint.
            if (e.Value == DBNull.Value && Columns[e.ColumnIndex] is DataGridViewImageColumn)
            {
                e.Value = null;
                e.FormattingApplied = true;
            }
            base.OnCellFormatting(e);
        }
    }
}
