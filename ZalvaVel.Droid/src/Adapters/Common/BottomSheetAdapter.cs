/*
 * Renders selectable options in a bottom sheet list whose look is fixed per adapter by a
 * RecyclerViewType. Grid uses image-and-title cells, HorizontalList uses its own selectable-item
 * layout, and Text or any other type uses the default item layout. OnCreateViewHolder and
 * OnBindViewHolder switch on the same field, so the holder cast during binding matches the holder
 * that was created. Row images come from a drawable id or, failing that, a resource name, and can
 * be tinted from a hex colour. Taps come back from the holders as positions and are raised again
 * through OnItemClick without looking up the item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using ZalvaVel.Droid.Helpers;
using ZalvaVel.Droid.Models;
using ZalvaVel.Droid.Models.Enumerations;
using static Android.Support.V7.Widget.RecyclerView;

namespace ZalvaVel.Droid.Adapters.Common
{
    public class BottomSheetAdapter : RecyclerView.Adapter
    {
        /// <summary>
        /// Set only in the constructor; both holder creation and binding branch on it, so one
        /// adapter never mixes layouts.
        /// </summary>
        private RecyclerViewType recyclerType;
        private IEnumerable<SelectionListItem> items;
        /// <summary>
        /// A new helper is created each time an item needs its image looked up by name.
        /// </summary>
        private PlatformResourceHelper resourceHelper;
        private readonly Context context;

        /// <summary>
        /// Raised with the adapter as sender and the tapped layout position, not the item itself.
        /// </summary>
        public event EventHandler<int> OnItemClick;

        public BottomSheetAdapter(Context context, RecyclerViewType bottomSheetType, IEnumerable<SelectionListItem> items)
        {
            this.context = context;
            recyclerType = bottomSheetType;
            this.items = items;
        }

        public void UpdateData(IEnumerable<SelectionListItem> items)
        {
            this.items = items;
            NotifyDataSetChanged();
        }

        public override int ItemCount => items.Count();

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            switch (recyclerType)
            {
                case RecyclerViewType.Grid:
                    var imageTextView = LayoutInflater
                                             .From(parent.Context)
                                             .Inflate(Resource.Layout.layout_bs_image_text_item_cell, parent, false);
                    return new ImageTextViewHolder(imageTextView, OnClick);

                case RecyclerViewType.HorizontalList:
                    var genericView = LayoutInflater
                                            .From(parent.Context)
                                            .Inflate(Resource.Layout.layout_bs_recovery_options_item_cell, parent, false);

                    return new GenericSelectedItemViewholder(genericView, OnClick);

                default:
                    var view = LayoutInflater
                                   .From(parent.Context)
                                   .Inflate(Resource.Layout.layout_bs_item_cell, parent, false);
                    return new GenericSelectedItemViewholder(view, OnClick);
            }
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var currentItem = items.ElementAt(position);

            switch (recyclerType)
            {
                case RecyclerViewType.Grid:
                    var gridViewHolder = holder as ImageTextViewHolder;

                    SetImageResource(currentItem, gridViewHolder.Image);
                    gridViewHolder.Title.Text = currentItem.Title;
                    break;

                case RecyclerViewType.HorizontalList:
                    var genericHolder = holder as GenericSelectedItemViewholder;

                    SetImageResource(currentItem, genericHolder.ItemImage);

                    genericHolder.LabelText.Text = currentItem.Title;

                    // Reset to Gone before checking Selected because a recycled holder keeps the
                    // previous row's visibility.
                    genericHolder.SelectionImage.Visibility = ViewStates.Gone;
                    if (currentItem.Selected)
                        genericHolder.SelectionImage.Visibility = ViewStates.Visible;
                    break;

                // Text rows never show an image, so SetImageResource is skipped and the image view
                // is simply hidden.
                case RecyclerViewType.Text:
                    var selectionOnlyHolder = holder as GenericSelectedItemViewholder;
                    selectionOnlyHolder.ItemImage.Visibility = ViewStates.Gone;
                    selectionOnlyHolder.LabelText.Text = currentItem.Title;
                    // The description is hidden first and shown only when non-empty, so a recycled
                    // row never keeps an earlier description.
                    selectionOnlyHolder.DescriptionText.Visibility = ViewStates.Gone;
                    selectionOnlyHolder.SelectionImage.Visibility = ViewStates.Gone;

                    if (currentItem.Selected)
                        selectionOnlyHolder.SelectionImage.Visibility = ViewStates.Visible;

                    if (!string.IsNullOrEmpty(currentItem.Description))
                    {
                        selectionOnlyHolder.DescriptionText.Text = currentItem.Description;
                        selectionOnlyHolder.DescriptionText.Visibility = ViewStates.Visible;
                    }
                    break;

                // Covers every type not matched above; it is handled like Text but with an image
                // and the same selection and description resets.
                default:
                    var genericItemHolder = holder as GenericSelectedItemViewholder;

                    SetImageResource(currentItem, genericItemHolder.ItemImage);

                    genericItemHolder.LabelText.Text = currentItem.Title;
                    genericItemHolder.DescriptionText.Visibility = ViewStates.Gone;

                    genericItemHolder.SelectionImage.Visibility = ViewStates.Gone;

                    if (currentItem.Selected)
                        genericItemHolder.SelectionImage.Visibility = ViewStates.Visible;

                    if (!string.IsNullOrEmpty(currentItem.Description))
                    {
                        genericItemHolder.DescriptionText.Text = currentItem.Description;
                        genericItemHolder.DescriptionText.Visibility = ViewStates.Visible;
                    }
                    break;
            }
        }

        /// <summary>
        /// Picks the image in priority order: a non-zero drawable id wins; otherwise a non-empty
        /// name is resolved through PlatformResourceHelper; otherwise the view stays Gone. Example:
        /// id 0 with a name set shows the looked-up resource.
        /// </summary>
        private void SetImageResource(SelectionListItem currentItem, ImageView imageView)
        {
            imageView.Visibility = ViewStates.Gone;
            if (currentItem.DefaultImageResource != 0)
            {
                imageView.Visibility = ViewStates.Visible;
                imageView.SetImageResource(currentItem.DefaultImageResource);
            }
            else if (!string.IsNullOrEmpty(currentItem.DefaultImageName))
            {
                resourceHelper = new PlatformResourceHelper(context);

                imageView.Visibility = ViewStates.Visible;
                imageView.SetImageResource(resourceHelper.GetResourceIdentifier(currentItem.DefaultImageName));
            }
            // The tint is applied whichever image branch ran, even when the view is hidden.
            // Color.ParseColor throws IllegalArgumentException on text it cannot parse.
            if (!string.IsNullOrEmpty(currentItem.DefaultImageHexColor))
            {
                imageView.SetColorFilter(Color.ParseColor(currentItem.DefaultImageHexColor));
            }
        }

        /// <summary>
        /// Drops the holder's sender and raises the event with this adapter as sender.
        /// </summary>
        private void OnClick(object sender, int position)
        {
            OnItemClick?.Invoke(this, position);
        }
    }
}
