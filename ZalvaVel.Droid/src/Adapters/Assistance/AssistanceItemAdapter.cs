/*
 * Shows a list of timeline step items in a RecyclerView, with one row layout each for message,
 * button and map items. The item's Type serves as both the view type and the switch key when
 * binding, so OnCreateViewHolder and OnBindViewHolder must map the same three types. Button rows
 * report taps by position through OnClick, which raises ButtonItemClick with that item. Map rows
 * host a fragment placed through the activity's support fragment manager, and its click is raised
 * as MapItemClick.
 */
using Android.Support.V7.Widget;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Helpers;
using ZalvaVel.Core.Business.Models.Timeline;
using ZalvaVel.Droid.Fragments.Assistance;
using ZalvaVel.Droid.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Support.V7.App;
using Android.Support.V4.App;
using System.Linq.Expressions;
using Android.Views;
using Android.Widget;
using Android.Graphics;

namespace ZalvaVel.Droid.Adapters.Assistance
{
    /// <summary>
    /// Definito a la clase <see cref="AssistanceItemAdapter"/>.
    /// </summary>
    public class AssistanceItemAdapter : RecyclerView.Adapter
    {
        /// <summary>
        /// Turns an item's ImageName into a drawable resource id in ConfigureImage.
        /// </summary>
        private readonly PlatformResourceHelper resourceHelper;
        /// <summary>
        /// The list is held by reference, so later changes made through the caller's list show up
        /// in ItemCount and binding.
        /// </summary>
        private readonly List<BaseTimelineStepItem> items;
        /// <summary>
        /// Must be an AppCompatActivity once a map row is bound, because ConfigureMap casts it to
        /// reach the fragment manager.
        /// </summary>
        private Context context;

        /// <summary>
        /// Buttonitem click event.
        /// </summary>
        public event EventHandler<BaseTimelineStepItem> ButtonItemClick;
        /// <summary>
        /// Raised when the map fragment in a map row reports a click, with the item that row was
        /// bound to.
        /// </summary>
        public event EventHandler<BaseTimelineStepItem> MapItemClick;

        /// <summary>
        /// Constructor de clase
        /// </summary>
        /// <param name="context">Datos de contexto</param>
        /// <param name="items">Datos de item</param>
        public AssistanceItemAdapter(Context context, List<BaseTimelineStepItem> items)
        {
            this.items = items;
            this.context = context;
            this.resourceHelper = new PlatformResourceHelper(context);
        }

        /// <summary>
        /// Getitemviewtype.
        /// </summary>
        /// <returns>The itemview type.</returns>
        public override int GetItemViewType(int position) => (int)items.ElementAt(position).Type;

        /// <summary>
        /// Gets the item count.
        /// </summary>
        /// <value>The item count.</value>
        public override int ItemCount => items.Count;

        /// <summary>
        /// Raises the bind view holder event.
        /// </summary>
        /// <param name="holder">Holder.</param>
        /// <param name="position">Position.</param>
        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            // The Type read here is the same value GetItemViewType returned, so the holder matches
            // the layout made for this kind.
            var itemType = items[position];

            switch (itemType.Type)
            {
                // Any other type already throws in OnCreateViewHolder, so this branch only leaves
                // the holder unbound.
                default:
                    return;
                // Message rows are bound by ConfigureImage, which sets text, an optional image and
                // colours.
                case TimelineItemType.Message:
                    ConfigureImage(holder, itemType);
                    break;
                case TimelineItemType.Button:
                    ConfigureButton(holder, itemType);
                    break;
                case TimelineItemType.Map:
                    ConfigureMap(holder, itemType);
                    break;
            }
        }

        private void ConfigureMap(RecyclerView.ViewHolder holder, BaseTimelineStepItem currentItem)
        {
            // Map items must be TimelineMapItem and the holder a MapViewHolder; with `as`, any
            // other class yields null and the next member access throws.
            var mapItem = currentItem as TimelineMapItem;
            var denseMapViewHolder = holder as MapViewHolder;

            var mapFragment = ((AppCompatActivity)context).SupportFragmentManager;

            // A new fragment is built on every bind from the item's coordinates.
            var timeFragment = TimeLineAssistanceMapFragment.NewInstance(mapItem.Coordenates);
            // The lambda captures currentItem, so a click reports the item bound when this
            // fragment was made.
            timeFragment.MapClick += () =>
            {
                MapItemClick?.Invoke(this, currentItem);
            };
            // Replace swaps out any fragment an earlier bind placed in the holder's Map container;
            // Commit schedules the transaction rather than running it at once.
            mapFragment.BeginTransaction()
                                      .Replace(denseMapViewHolder.Map.Id, timeFragment)
                                      .Commit();
        }

        /// <summary>
        /// Static because it uses only its arguments.
        /// </summary>
        private static void ConfigureButton(RecyclerView.ViewHolder holder, BaseTimelineStepItem currentItem)
        {
            var buttonItem = currentItem as TimelineButtonItem;
            var buttonHolder = holder as ButtonViewHolder;

            buttonHolder.Button.Text = buttonItem.Message;

            // When a colour string is empty, no colour is set, so a recycled button keeps the
            // colour it already had; Color.ParseColor throws on text it can't parse.
            if (!string.IsNullOrEmpty(buttonItem.MessageHexColor))
            {
                buttonHolder.Button.SetTextColor(Color.ParseColor(buttonItem.MessageHexColor));
            }

            if (!string.IsNullOrEmpty(buttonItem.BackgroundHexColor))
            {
                buttonHolder.Button.SetBackgroundColor(Color.ParseColor(buttonItem.BackgroundHexColor));
            }
        }

        private void ConfigureImage(RecyclerView.ViewHolder holder, BaseTimelineStepItem currentItem)
        {
            var messageItem = currentItem as TimelineMessageItem;
            var genericItemHolder = holder as GenericItemViewholder;

            genericItemHolder.Title.Text = messageItem.Message;

            // Padding is in pixels: 10 on the left, 0 on the other sides.
            genericItemHolder.Title.SetPadding(10, 0, 0, 0);
            genericItemHolder.Description.Visibility = ViewStates.Gone;

            // A missing image hides the view, and an item with an image shows it again.
            if (!string.IsNullOrEmpty(messageItem.ImageName)) {
                // The image is shown again here because a recycled holder may have hidden it for
                // an item without an image.
                genericItemHolder.Image.Visibility = ViewStates.Visible;
                genericItemHolder.Image.SetImageResource(this.resourceHelper.GetResourceIdentifier(messageItem.ImageName));
                // The tint is applied only when a colour is given; otherwise any earlier filter
                // stays.
                if (!string.IsNullOrEmpty(messageItem.ImageHexColor))
                    genericItemHolder.Image.SetColorFilter(Color.ParseColor(messageItem.ImageHexColor));
            }
            else
                genericItemHolder.Image.Visibility = ViewStates.Gone;

            if (!string.IsNullOrEmpty(messageItem.MessageHexColor))
            {
                genericItemHolder.Title.SetTextColor(Color.ParseColor(messageItem.MessageHexColor));
            }
        }

        /// <summary>
        /// Raises the create view holder event.
        /// </summary>
        /// <param name="parent">Parent.</param>
        /// <param name="viewType">View type.</param>
        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            // viewType is the int value of TimelineItemType from GetItemViewType.
            switch (viewType)
            {
                case (int)TimelineItemType.Message:
                    var itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.item_timelinestep_message, parent, false);
                    // Message rows get no click callback.
                    return new GenericItemViewholder(itemView, null);
                case (int)TimelineItemType.Button:
                    var buttonView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.item_button, parent, false);
                    return new ButtonViewHolder(buttonView, OnClick);
                case (int)TimelineItemType.Map:
                    var mapView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.item_map, parent, false);
                    return new MapViewHolder(mapView);
                default:
                    // Any type other than these three throws here.
                    throw new ArgumentException();
            }
        }

        private void OnClick(int position)
        {
            // A handler must be attached to ButtonItemClick before a button is tapped.
            this.ButtonItemClick.Invoke(this, items.ElementAt(position));
        }
    }
}
