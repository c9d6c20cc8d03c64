/*
 * Holds the views of one timeline step row and reports taps on its information icon as the row's
 * adapter position.
 */
using System;
using Android.Graphics;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Droid.Helpers;

namespace ZalvaVel.Droid.Adapters.Assistance
{
    public class AssistanceStepTimeLineViewHolder : RecyclerView.ViewHolder
    {

        [InjectView(Resource.Id.description_image)]
        public ImageView StatusStepImage { get; private set; }

        [InjectView(Resource.Id.information_icon)]
        public ImageView InfoStepImage { get; private set; }
        [InjectView(Resource.Id.title_text)]
        public TextView Title { get; private set; }

        [InjectView(Resource.Id.details_recyclerview)]
        public RecyclerView ReclyclerViewSection { get; private set; }

        public AssistanceStepTimeLineViewHolder(View itemView, Action<int> listener) : base(itemView)
        {
            // Fills the [InjectView] properties from the row layout; it must run before
            // InfoStepImage is used below.
            Cheeseknife.Inject(this, itemView);

            itemView.Clickable = false;

            // AdapterPosition is read when the tap happens, so a recycled holder reports the row
            // it shows now.
            InfoStepImage.Click += (a, c) => listener(AdapterPosition);
        }
    }
}
