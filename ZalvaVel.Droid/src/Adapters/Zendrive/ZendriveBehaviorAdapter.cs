/*
 * Lists driving behavior items in a RecyclerView. The items are copied into a list at
 * construction, and each row, inflated from zendrive_behaviors_item, binds itself through
 * ZendriveBehaviorItemViewHolder. The adapter passes its Context to every holder for image lookups
 * and offers neither an update method nor click handling.
 */
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Views;
using ZalvaVel.Core.Business.Models.Zendrive;

namespace ZalvaVel.Droid.Adapters.Zendrive
{
    public class ZendriveBehaviorAdapter : Android.Support.V7.Widget.RecyclerView.Adapter
    {
        private List<ZendriveBehaviorItem> zendriveBehaviors;
        private Context context;

        public ZendriveBehaviorAdapter(IEnumerable<ZendriveBehaviorItem> zendriveBehaviors, Context context)
        {
            // ToList fixes the item set when the adapter is built, and ItemCount is this list's
            // Count.
            this.zendriveBehaviors = zendriveBehaviors.ToList();
            this.context = context;
        }

        public override int ItemCount => zendriveBehaviors.Count;

        public override void OnBindViewHolder(Android.Support.V7.Widget.RecyclerView.ViewHolder holder, int position)
        {
            var viewModel = zendriveBehaviors.ElementAt(position);
            // Only ZendriveBehaviorItemViewHolder is created here, so the cast matches each holder
            // that gets bound.
            var viewHolder = holder as ZendriveBehaviorItemViewHolder;
            viewHolder.Bind(viewModel);
        }

        public override Android.Support.V7.Widget.RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            var itemView = Android.Views.LayoutInflater.From(parent.Context)
                .Inflate(Resource.Layout.zendrive_behaviors_item, parent, false);
            var viewHolder = new ZendriveBehaviorItemViewHolder(itemView, context);
            return viewHolder;
        }
    }
}
