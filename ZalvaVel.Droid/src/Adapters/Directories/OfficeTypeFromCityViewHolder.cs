/*
 * Holds one office row. It shows the name and address text and turns taps on its two icons into
 * calls on delegates that the adapter sets.
 */
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using System;
using ZalvaVel.Core.Business.Models.Directories;
using Com.Lilarcor.Cheeseknife;

namespace ZalvaVel.Droid.Adapters.Directories
{
    public class OfficeTypeFromCityViewHolder : RecyclerView.ViewHolder
    {
        public EventHandler<int> IconPhoneClick;
        public EventHandler<int> IconIndicationClick;

        [InjectView(Resource.Id.icPhone)]
        public ImageView IconPhone { get; private set; }

        [InjectView(Resource.Id.icIndication)]
        public ImageView IconIndication { get; private set; }

        [InjectView(Resource.Id.OfficeNameTV)]
        public TextView OfficeName { get; private set; }

        [InjectView(Resource.Id.OfficeAddressTV)]
        public TextView OfficeAddress { get; private set; }

        public OfficeTypeFromCityViewHolder(View itemView) : base(itemView)
        {
            // Fills the InjectView-marked properties from itemView. It has to run before the Click
            // subscriptions below, since the views are null until then.
            Cheeseknife.Inject(this, itemView);

            IconPhone.Click += IcPhone_Click;
            IconIndication.Click += IcIndication_Click;
        }

        void IcPhone_Click(object sender, EventArgs e)
        {
            // Passes LayoutPosition rather than the item, so the receiver must look the item up in
            // its own list. If no delegate is set, the tap is ignored.
            IconPhoneClick?.Invoke(this, LayoutPosition);
        }

        void IcIndication_Click(object sender, EventArgs e)
        {
            IconIndicationClick?.Invoke(this, LayoutPosition);
        }

        public void Bind(DirectoryModel item)
        {
            OfficeName.Text = item.Name;
            OfficeAddress.Text = item.Address;
        }
    }
}
