/*
 * Supplies spinner rows from a list of SpinnerItem. The closed spinner and the drop-down use
 * different layouts, and both show the item's title in black. Each view it hands out is recorded,
 * so disposing the adapter also disposes those views. Callers read items through GetItemAtPosition
 * or GetAllItem.
 */
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Renderscripts;
using Android.Views;
using Android.Widget;
using ZalvaVel.Droid.Models;

namespace ZalvaVel.Droid.Adapters
{
    public class SpinnerAdapter : BaseAdapter
    {
        private readonly Context context;
        private List<SpinnerItem> data;
        /// <summary>
        /// Each distinct view returned by GetCustomView, kept until ClearViews disposes them.
        /// </summary>
        private readonly IList<View> views;
        private readonly string title;

        public SpinnerAdapter(Context context, List<SpinnerItem> data, string title = "")
        {
            this.context = context;
            this.data = data;
            this.title = title;
            views = new List<View>();
        }

        public SpinnerItem GetItemAtPosition(int position)
        {
            return data.ElementAt(position);
        }

        public List<SpinnerItem> GetAllItem()
        {
            return data;
        }

        public void UpdateData(List<SpinnerItem> newData)
        {
            data = newData;
            NotifyDataSetChanged();
        }

        public override Java.Lang.Object GetItem(int position)
        {
            return null;
        }

        /// <summary>
        /// Positions double as ids, so an id stays tied to an item only while the list order is
        /// unchanged.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }

        /// <summary>
        /// A null list counts as zero rows instead of throwing.
        /// </summary>
        public override int Count => data != null ? data.Count() : 0;

        public override View GetDropDownView(int position, View convertView, ViewGroup parent)
        {
            return GetCustomView(position, convertView, parent, true);
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            return GetCustomView(position, convertView, parent, false);
        }

        private View GetCustomView(int position, View convertView, ViewGroup parent, bool dropdown)
        {
            var item = data.ElementAt(position);
            LayoutInflater inflater = LayoutInflater.From(context);

            // A recycled convertView is reused as it is; the dropdown flag picks the layout only
            // when a fresh view is inflated.
            View view = convertView ?? inflater.Inflate(dropdown ? Resource.Layout.dropdown_spinner_item : Resource.Layout.simple_spinner_item_current, parent, false);

            TextView spinnetCustomTitle = view.FindViewById<TextView>(Resource.Id.text_view_spinner_title);

            if (spinnetCustomTitle != null)
            {
                spinnetCustomTitle.Text = item.Title;
            }
            spinnetCustomTitle.SetTextColor(Color.Black);
            // Recycled views come back through convertView, so this check keeps each view in the
            // list only once.
            if (!views.Contains(view))
            {
                views.Add(view);
            }

            return view;
        }

        private void ClearViews()
        {
            foreach (View view in views)
            {
                view.Dispose();
            }

            views.Clear();
        }

        /// <summary>
        /// Disposes and forgets every recorded view before the base disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            ClearViews();
            base.Dispose(disposing);
        }

    }
}
