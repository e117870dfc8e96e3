#region Using directives

using System.Drawing;

#endregion

namespace TORTEZA.SysMessagingItems
{
	/// <summary>
	/// Icons the views show. The art is missing: each is a blank 16x16 placeholder of its own.
	/// </summary>
	public static class Common
	{
		public static Bitmap BitMapAttachImg = new Bitmap(16, 16);
		public static Bitmap BitMapUnReadMailImg = new Bitmap(16, 16);
		public static Bitmap BitMapReadMailImg = new Bitmap(16, 16);
		public static Bitmap BitMapCalendatImg = new Bitmap(16, 16);
		public static Bitmap BitMapContactImg = new Bitmap(16, 16);
		public static Bitmap BitMapDistListImg = new Bitmap(16, 16);
		public static Bitmap BitMapNoteImg = new Bitmap(16, 16);
		public static Bitmap BitMapTaskImg = new Bitmap(16, 16);
		public static Bitmap BitMapJournalImg = new Bitmap(16, 16);
	}
}
