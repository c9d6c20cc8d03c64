/*
 * Section row with a title, a description, a nested RecyclerView and an event text. Only a tap on
 * the event text is reported, as the row's current layout position, to the listener given at
 * construction.
 */
using System;

using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;

using Com.Lilarcor.Cheeseknife;

namespace ZalvaVel.Droid.Adapters
{
    public class SectionWithDescriptionViewHolder : RecyclerView.ViewHolder
    {
        [InjectView(Resource.Id.recyclerview)]
        public RecyclerView ReclyclerView { get; private set; }

        [InjectView(Resource.Id.textViewTileSectionDescription)]
        public TextView Title { get; set; }

        [InjectView(Resource.Id.textViewDescriptionSectionDescription)]
        public TextView Description { get; set; }

        [InjectView(Resource.Id.textViewEventSectionDescription)]
        public TextView TextEvent { get; set; }

        public SectionWithDescriptionViewHolder(View itemView, Action<int> listener) : base(itemView)
        {
            Cheeseknife.Inject(this, itemView);
            // Marking the text clickable lets it take taps on its own, apart from the rest of the
            // row.
            TextEvent.Clickable = true;

            TextEvent.Click += (object sender, EventArgs e) =>
            {
                listener(LayoutPosition);
            };
        }
    }
}
