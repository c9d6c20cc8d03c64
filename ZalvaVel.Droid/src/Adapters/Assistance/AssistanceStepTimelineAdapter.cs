/*
 * Shows a list of timeline steps, each row with a title, a status icon, an information icon and,
 * when the step allows it, a nested list of its items drawn by AssistanceItemAdapter. Rows are
 * built by AssistanceStepTimeLineViewHolder, and its information-icon taps come back through
 * OnClick as InformationImageClick with the step at that position. Button and map taps inside a
 * nested list are passed on through ButtonItemClick and MapItemClick. UpdateData swaps the whole
 * sequence and redraws every row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Support.V7.Widget;
using Android.Views;
using ZalvaVel.Core.Business.Models.Common;
using ZalvaVel.Core.Business.Models.Timeline;
using ZalvaVel.Droid.Helpers;

namespace ZalvaVel.Droid.Adapters.Assistance
{
    public class AssistanceStepTimelineAdapter : RecyclerView.Adapter
    {
        #region Fields

        /// <summary>
        /// Any sequence; ItemCount and each bind enumerate it again with Count and ElementAt, so a
        /// lazy query is re-run on every call.
        /// </summary>
        IEnumerable<BaseTimelineStep> items;
        readonly Android.Content.Context context;
        /// <summary>
        /// Turns image names from the step headers into drawable resource ids.
        /// </summary>
        readonly PlatformResourceHelper resourceHelper;

        #endregion

        #region Events

        public event EventHandler<BaseTimelineStepItem> ButtonItemClick;
        public event EventHandler<BaseTimelineStep> InformationImageClick;
        public event EventHandler<BaseTimelineStepItem> MapItemClick;

        #endregion

        #region Properties

        public override int ItemCount => items.Count();

        public AssistanceStepTimelineAdapter(Android.Content.Context context, IEnumerable<BaseTimelineStep> items)
        {
            this.context = context;
            this.items = items;
            this.resourceHelper = new PlatformResourceHelper(context);
        }
        #endregion

        #region Public Methods
        public void UpdateData(IEnumerable<BaseTimelineStep> items)
        {
            this.items = items;
            this.NotifyDataSetChanged();
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var item = items.ElementAt(position);
            var itemHolder = holder as AssistanceStepTimeLineViewHolder;

            itemHolder.Title.Text = item.Header.Title;
            // The default clock icon is set first so a recycled row does not keep the previous
            // step's image when this step names none.
            itemHolder.StatusStepImage.SetImageResource(Resource.Drawable.ic_time_status);
            if (!string.IsNullOrEmpty(item.Header.DefaultImageName)) 
            {
                itemHolder.StatusStepImage.SetImageResource(resourceHelper.GetResourceIdentifier(item.Header.DefaultImageName));
                if (!string.IsNullOrEmpty(item.Header.DefaultImageHexColor))
                {
                    // ParseColor accepts "#RRGGBB" or "#AARRGGBB" strings and throws on other
                    // formats.
                    itemHolder.StatusStepImage.SetColorFilter(Android.Graphics.Color.ParseColor(item.Header.DefaultImageHexColor));
                }
            }

            if (!string.IsNullOrEmpty(item.Header.DescriptionImageName))
            {
                itemHolder.InfoStepImage.SetImageResource(resourceHelper.GetResourceIdentifier(item.Header.DescriptionImageName));
                if (!string.IsNullOrEmpty(item.Header.DescriptionImageHexColor))
                {
                    itemHolder.InfoStepImage.SetColorFilter(Android.Graphics.Color.ParseColor(item.Header.DescriptionImageHexColor));
                }
            }

            if (item.Items != null && item.Items.Any() && item.ShowItems)
            {
                var adapter= new AssistanceItemAdapter(context, item.Items.ToList());
                // Adding the event attaches only the handlers subscribed at this moment, so
                // listeners must be on this adapter before rows are bound to receive nested taps.
                adapter.ButtonItemClick += ButtonItemClick;
                adapter.MapItemClick += MapItemClick;
                itemHolder.ReclyclerViewSection.SetAdapter(adapter);
                itemHolder.ReclyclerViewSection.SetLayoutManager(new LinearLayoutManager(context));
                itemHolder.ReclyclerViewSection.Visibility = ViewStates.Visible;
            }
            else
            {
                // It is hidden here and set visible again above, so a recycled row shows the nested
                // list when needed.
                itemHolder.ReclyclerViewSection.Visibility = ViewStates.Gone;
            }
        }
        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            var view = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.assistance_status_item, parent, false);

            return new AssistanceStepTimeLineViewHolder(view, OnClick);
        }

        void OnClick(int position)
        {
            // Maps the tapped position back to the step in the current sequence.
            this.InformationImageClick.Invoke(this, items.ElementAt(position));
        }

        #endregion
    }
}
