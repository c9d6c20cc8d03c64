/*
 * Plain settable model of one Android menu entry, adding action, target type, extras, image,
 * colour, analytics and an event hook to BaseMenuItem.
 */
using System;
using Android.OS;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Models.Menu;
using ZalvaVel.Droid.CustomComponents.MenuEvents;
using ZalvaVel.Droid.Models.Enumerations;

namespace ZalvaVel.Droid.Models.Navigation
{
    public class MenuItem: BaseMenuItem
    {
		/// <summary>
		/// The analytics type defaults to Event unless a caller sets it after construction.
		/// </summary>
		public MenuItem() =>
            AXAAnalyticsType = AxaRecordType.Event;

        public ActionType Action { get; set; }

		public MenuType ItemType { get; set; }

		public Type ItemClass { get; set; }

		public Bundle Extras { get; set; }

		public int ImageResource { get; set; }

		public string BackgroundColor { get; set; }

		public string AnalyticEvent { get; set; }

        public AxaRecordType AXAAnalyticsType { get; set; }

		public IMenuItemEvent ItemEvent { get; set; }
    }
}
