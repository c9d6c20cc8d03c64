/*
 * Shows push notification history as a list of title and message rows. The adapter inflates one
 * row layout for every item and hands each notification to its view holder's Bind, which writes
 * only the title and the message.
 */
using System.Collections.Generic;
using System.Linq;
using Android.Support.V7.Widget;
using ZalvaVel.Core.Business;
using ZalvaVel.Core.Business.Models.Common;
using Android.Content;
using ZalvaVel.Core.Business.Helpers;
using Android.App;
using Android.Graphics.Drawables;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Android.OS;
using Com.Lilarcor.Cheeseknife;
using System.Timers;
using Java.Util;
using Android.Util;
using Newtonsoft.Json;
using ZalvaVel.Droid.Helpers;

namespace ZalvaVel.Droid.Adapters.Specialized
{
    public class NotificationHistoryAdapter : RecyclerView.Adapter
    {
        readonly List<PushNotification> items;

        public NotificationHistoryAdapter(Context context, List<PushNotification> items)
        {
            this.items = items;
        }

        public override int ItemCount => this.items.Count;

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            // The holder is treated as a NotificationHistoryViewHolder, the only type
            // OnCreateViewHolder creates.
            var item = this.items.ElementAt(position);
            var viewHolder = holder as NotificationHistoryViewHolder;

            viewHolder.Bind(item);
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            var itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.item_notification, parent, false);
            var viewHolder = new NotificationHistoryViewHolder(itemView);

            return viewHolder;
        }
    }

    public class NotificationHistoryViewHolder : RecyclerView.ViewHolder
    {
        [Cheeseknife.InjectView(Resource.Id.item_notification_image)]
        public ImageView Image { get; private set; }

        [Cheeseknife.InjectView(Resource.Id.item_notification_title)]
        public TextView Title { get; private set; }

        [Cheeseknife.InjectView(Resource.Id.item_notification_message)]
        public TextView Message { get; private set; }

        public NotificationHistoryViewHolder(View itemsView) : base(itemsView)
        {
            Cheeseknife.Inject(this, itemsView);
            // The image is hidden once when the holder is created, and Bind never changes it, so
            // no row shows an image.
            this.Image.Visibility = ViewStates.Gone;
        }

        /// <summary>
        /// Writes the title and message over whatever a recycled row showed before.
        /// </summary>
        public void Bind(PushNotification item)
        {
            this.Title.Text = item.Title;
            this.Message.Text = item.Message;
        }
    }
}
