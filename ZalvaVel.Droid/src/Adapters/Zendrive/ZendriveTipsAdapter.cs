/*
 * Lists driving tips in a RecyclerView. The tips are copied into a list when the adapter is built,
 * and each row, inflated from zendrive_item_tips, is a ZendriveTipsItemViewHolder that binds its
 * BaseItem. The Context is stored only to give each holder a resource helper, and the adapter
 * offers no update or click handling.
 */
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using ZalvaVel.Core.Business.Models.Common;

namespace ZalvaVel.Droid.Adapters.Zendrive
{
    public class ZendriveTipsAdapter:Android.Support.V7.Widget.RecyclerView.Adapter
    {
        private List<BaseItem> zendriveTips;
        private Context context;

        public ZendriveTipsAdapter(IEnumerable<BaseItem> zendriveTips, Context context)
        {
            // ToList snapshots the tips, so ItemCount is this list's Count.
            this.zendriveTips = zendriveTips.ToList();
            this.context = context;
        }

        public override int ItemCount => zendriveTips.Count;

        public override void OnBindViewHolder(Android.Support.V7.Widget.RecyclerView.ViewHolder holder, int position)
        {
            var viewModel = zendriveTips.ElementAt(position);
            // This adapter creates only ZendriveTipsItemViewHolder, so the cast matches each
            // holder it binds.
            var viewHolder = holder as ZendriveTipsItemViewHolder;
            viewHolder.Bind(viewModel);
        }

        public override Android.Support.V7.Widget.RecyclerView.ViewHolder OnCreateViewHolder(Android.Views.ViewGroup parent, int viewType)
        {
            var itemView = Android.Views.LayoutInflater.From(parent.Context)
                .Inflate(Resource.Layout.zendrive_item_tips, parent, false);
            var viewHolder = new ZendriveTipsItemViewHolder(itemView, context);
            return viewHolder;
        }
    }
}
