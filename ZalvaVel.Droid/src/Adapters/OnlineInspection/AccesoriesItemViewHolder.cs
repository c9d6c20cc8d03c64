/*
 * Holds the views of one accessory row and fills them from an InspectionAccessory. It shows the
 * name, an image looked up by name through PlatformResourceHelper, and a price label that appears
 * only for positive values. Cheeseknife binds the views at construction, and taps report the
 * holder's current layout position to the listener supplied by the adapter.
 */
using System;
using Android.Support.Design.Widget;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Core.Business.Models.OnlineInspection;
using ZalvaVel.Droid.Helpers;

namespace ZalvaVel.Droid.Adapters.OnlineInspection
{
    public class AccesoriesItemViewHolder : RecyclerView.ViewHolder
    {
        private PlatformResourceHelper resourceHelper;

        public AccesoriesItemViewHolder(View itemView, Action<int> listener, Android.Content.Context context) : base(itemView)
        {
            Cheeseknife.Inject(this, itemView);
            // The handler is attached once per holder and LayoutPosition is read at tap time, so a
            // recycled holder reports the row it currently shows.
            itemView.Click += (sender, e) => listener(LayoutPosition);
            resourceHelper = new PlatformResourceHelper(context);
        }

        [InjectView(Resource.Id.accessoryImageView)]
        public ImageView Accessory { get; private set; }
        [InjectView(Resource.Id.accessoryPriceTextView)]
        public TextView Price { get; private set; }
        [InjectView(Resource.Id.accessoryTitleTextView)]
        public TextView Name { get; private set; }

        public void Bind(InspectionAccessory item)
        {
            Name.Text = item.Name;
            // item.Image is a resource name; the helper turns it into the drawable identifier that
            // SetImageResource needs.
            var resourceIdentifier = resourceHelper.GetResourceIdentifier(item.Image);
            Accessory.SetImageResource(resourceIdentifier);
            if(item.Value <= 0)
            {
                // The priced branch shows the label again when the holder is reused for a priced
                // item.
                Price.Visibility = ViewStates.Gone;
            }
            else
            {
                // C0 formats the value as currency with no decimals in the current culture, so
                // 12500 becomes "$12,500" under en-US.
                Price.Text = string.Format("{0:C0}", item.Value);
                Price.Visibility = ViewStates.Visible;
            }
        }
    }
}
