/*
 * Holds the container, image, title, separator and circle background of one image-and-title row.
 * It makes the whole row clickable, so taps pass the row view and its layout position to the
 * listener.
 */
using System;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;

namespace ZalvaVel.Droid.Adapters
{
    public class ImageTextViewHolder : RecyclerView.ViewHolder
    {
        [InjectView(Resource.Id.linear_layout_container)]
        public LinearLayout LinearLayoutContainer;

        [InjectView(Resource.Id.image_view_adapter_item)]
        public ImageView Image { get; private set; }

        [InjectView(Resource.Id.text_view_title_header)]
        public TextView Title { get; private set; }

        [InjectView(Resource.Id.view_separator)]
        public View Separator { get; private set; }

        [InjectView(Resource.Id.frame_layout_circle_bg)]
        public FrameLayout CircleBG { get; set; }

        public ImageTextViewHolder(View itemView, EventHandler<int> listener): base(itemView)
        {
            Cheeseknife.Inject(this, itemView);
            itemView.Clickable = true;
            itemView.Click += delegate (object sender, EventArgs e) {
                // LayoutPosition is read when the tap happens, so the index matches the row the
                // holder currently shows.
                listener(itemView, LayoutPosition);
            };
        }
    }
}
