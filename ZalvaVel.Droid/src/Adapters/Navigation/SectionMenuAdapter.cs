/*
 * Shows one section's menu items, and each item's ItemType selects its layout and holder among
 * seven kinds. Every holder gets OnClick, which maps a position back to its item and raises
 * ItemClick with the sender the holder passed. On each bind, a chain of seven handlers is built
 * for that holder and item and started with the holder's view type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Support.V7.Widget;
using Android.Views;
using ZalvaVel.Droid.Adapters.Common;
using ZalvaVel.Droid.Chains.SectionAdapter;
using ZalvaVel.Droid.Models.Navigation;

namespace ZalvaVel.Droid.Adapters.Navigation
{
    /// <summary>
    /// Section menu adapter.
    /// </summary>
    public class SectionMenuAdapter : RecyclerView.Adapter
    {
        private readonly Context context;
        /// <summary>
        /// The list is held by reference and indexed directly when binding.
        /// </summary>
        private List<MenuItem> items;
        /// <summary>
        /// These handler fields are replaced on every bind and only hold the chain of the last
        /// bound row.
        /// </summary>
        private VerticalHandler verticalHandler;
        private HorizontalHandler horizontalHandler;
        private CircleBackgroundHandler circleBackgroundHandler;
        private CircleBackgroundVerticalHandler circleBackgroundVerticalHandler;
        private GridTwoColumHandler gridTwoColumHandler;
        private ClearVerticalHandler clearVerticalHandler;
        private ColorVerticalHandler colorVerticalHandler;

        /// <summary>
        /// Item click event.
        /// </summary>
        public event EventHandler<MenuItem> ItemClick;

        /// <summary>
        /// Constructor de clase.
        /// </summary>
        /// <param name="context">Context.</param>
        /// <param name="items">Items.</param>
        public SectionMenuAdapter(Context context, List<MenuItem> items)
        {
            this.context = context;
            this.items = items;
        }

        /// <summary>
        /// Gets the item count.
        /// </summary>
        /// <value>The item count.</value>
        public override int ItemCount => items.Count;

        /// <summary>
        /// Getitemviewtype.
        /// </summary>
        /// <returns>The itemview type.</returns>
        /// <param name="position">Position.</param>
        public override int GetItemViewType(int position) => (int)items.ElementAt(position).ItemType;

        /// <summary>
        /// Raises the bind view holder event.
        /// </summary>
        /// <param name="holder">Holder.</param>
        /// <param name="position">Position.</param>
        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var item = items[position];

            // The chain does all of the binding; this method only looks up the item.
            CreateChain(holder, item);
        }

        /// <summary>
        /// Raises the create view holder event.
        /// </summary>
        /// <param name="parent">Parent.</param>
        /// <param name="viewType">View type.</param>
        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            // viewType is the int value of ListItemType from GetItemViewType.
            switch (viewType)
            {
                case (int)ListItemType.List:
                    var itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.item_vertical_list, parent, false);
                    // VerticalItemViewHolder calls OnClick with its item view as sender and its
                    // LayoutPosition.
                    var verticalViewHolder = new VerticalItemViewHolder(itemView, OnClick);
                    return verticalViewHolder;
                case (int)ListItemType.RegularIcon:
                    var iconView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.item_horizontal_list, parent, false);
                    // RegularIcon, SimpleItem and SimpleItemWithoutArrow share ImageTextViewHolder
                    // but inflate different layouts.
                    var itemViewRegularWithIcon = new ImageTextViewHolder(iconView, OnClick);
                    return itemViewRegularWithIcon;
                case (int)ListItemType.SimpleItem:
                    var iconHorizontal = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.item_horizontal_list_simple, parent, false);
                    return new ImageTextViewHolder(iconHorizontal, OnClick);
                case (int)ListItemType.WalletCard:
                    var walletCard = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.item_horizontal_wallet, parent, false);
                    return new WalletCardViewHolder(walletCard, OnClick);
                case (int)ListItemType.SimpleItemWithoutArrow:
                    var simpleItemWithoutIcon = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.item_horizontal_list_simple_without_arrow, parent, false);
                    return new ImageTextViewHolder(simpleItemWithoutIcon, OnClick);
                case (int)ListItemType.WhatHappend:
                    var whatHappendView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.item_vertical_list_whathappend, parent, false);
                    return new WoldHomeViewHolder(whatHappendView, OnClick);
                case (int)ListItemType.ColorVertical:
                    var colorVertical = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.item_vertical_list_color, parent, false);
                    return new ColorVerticalViewHolder(colorVertical, OnClick);
                default:
                    // An item type not listed throws.
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// A handler must be attached to ItemClick before any click; NavigationMenuAdapter attaches
        /// one right after building each instance.
        /// </summary>
        private void OnClick(object sender, int position)
        {
            this.ItemClick.Invoke(sender, items.ElementAt(position));
        }

        private void CreateChain(RecyclerView.ViewHolder holder, MenuItem item)
        {
            this.verticalHandler = new VerticalHandler(holder, item);
            this.horizontalHandler = new HorizontalHandler(holder, item);
            this.circleBackgroundHandler = new CircleBackgroundHandler(holder, item);
            this.circleBackgroundVerticalHandler = new CircleBackgroundVerticalHandler(holder, item);
            this.gridTwoColumHandler = new GridTwoColumHandler(holder, item);
            this.clearVerticalHandler = new ClearVerticalHandler(holder, item);
            this.colorVerticalHandler = new ColorVerticalHandler(holder, item);

            this.verticalHandler.Successor = horizontalHandler;
            this.horizontalHandler.Successor = circleBackgroundHandler;
            this.circleBackgroundHandler.Successor = circleBackgroundVerticalHandler;
            this.circleBackgroundVerticalHandler.Successor = gridTwoColumHandler;
            this.gridTwoColumHandler.Successor = clearVerticalHandler;
            // The order runs vertical, horizontal, circle background, circle background vertical,
            // two-column grid, clear vertical, color vertical; the last has no successor set here.
            this.clearVerticalHandler.Successor = colorVerticalHandler;

            // Passes the holder's view type, which equals the item's ItemType because
            // GetItemViewType returned it when the holder was made.
            verticalHandler.NextChain(holder.ItemViewType);
        }
    }
}
