/*
 * Holds only the frame layout that hosts a map in a RecyclerView row; it attaches no click
 * handling and does nothing beyond injecting that view.
 */
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Droid.Adapters
{
    public class MapViewHolder : RecyclerView.ViewHolder
    {
        [InjectView(Resource.Id.map_layout)]
        public FrameLayout Map;

        public MapViewHolder(View itemView) : base(itemView)
        {
            Cheeseknife.Inject(this, itemView);
        }
    }
}
