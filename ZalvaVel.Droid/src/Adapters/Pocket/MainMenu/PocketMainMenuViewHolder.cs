/*
 * Holds one pocket menu row. Bind sets the icon from the item's image resource id and fills in the
 * title and description, and a tap anywhere on the row is reported as its current layout position.
 */
using System;

using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;

using Com.Lilarcor.Cheeseknife;

using ZalvaVel.Droid.Models.Navigation;

namespace ZalvaVel.Droid.Adapters.Pocket.MainMenu
{
    public class PocketMainMenuViewHolder : RecyclerView.ViewHolder
    {
        [InjectView(Resource.Id.imageViewMenuItemIcon)]
        public ImageView ImageViewMenuItemIcon { get; private set; }

        [InjectView(Resource.Id.textVieWMenuItemTitle)]
        public TextView TextVieWMenuItemTitle { get; private set; }

        [InjectView(Resource.Id.textVieWMenuItemDescription)]
        public TextView TextVieWMenuItemDescription { get; private set; }

        public PocketMainMenuViewHolder(View itemView, Action<int> clickListener) : base(itemView)
        {
            Cheeseknife.Inject(this, itemView);
            itemView.Clickable = true;
            // The whole row is the tap target. LayoutPosition is read at tap time, so a recycled
            // row reports its present position.
            itemView.Click += (sender, e) => clickListener(LayoutPosition);
        }

        public void Bind(MenuItem menuItem)
        {
            ImageViewMenuItemIcon.SetImageResource(menuItem.ImageResource);
            TextVieWMenuItemTitle.Text = menuItem.Title;
            TextVieWMenuItemDescription.Text = menuItem.Description;
        }
    }
}
