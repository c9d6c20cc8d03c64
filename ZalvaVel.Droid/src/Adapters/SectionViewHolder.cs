/*
 * Holds a section row made of a title and a nested RecyclerView. The row itself is made
 * non-clickable, so any tap handling belongs to the items of the nested list.
 */
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;

namespace ZalvaVel.Droid.Adapters
{
    public class SectionViewHolder : RecyclerView.ViewHolder
    {
        [InjectView(Resource.Id.recycler_view_adapter)]
        public Android.Support.V7.Widget.RecyclerView ReclyclerView { get; private set; }

        [InjectView(Resource.Id.text_view_section_title)]
        public TextView Title { get; private set; }

        public SectionViewHolder(View itemView) : base(itemView)
        {
            Cheeseknife.Inject(this, itemView);
            itemView.Clickable = false;
        }
    }
}
