/*
 * Holds a placeholder row whose frame Cheeseknife injects from the layout.
 */
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;

namespace ZalvaVel.Droid.Adapters.Common
{
    public class EmptyItemViewHolder : RecyclerView.ViewHolder
    {
        [InjectView(Resource.Id.empty_item)]
        public FrameLayout emptyItem { get; private set; }

        public EmptyItemViewHolder(View itemView) : base(itemView)
        {
            Cheeseknife.Inject(this, itemView);
            // SetMinimumHeight takes pixels, so the frame takes at least 200 pixels of height even
            // with no children.
            emptyItem.SetMinimumHeight(200);
        }
    }
}
