/*
 * Feeds a RecyclerView from a sequence of BaseItem-derived items. The row layout and view holder
 * are chosen by one RecyclerViewType fixed at construction, not by the per-position viewType.
 * Profile, Grid and HorizontalList rows use ImageTextViewHolder; HelpCenter and every other type
 * use GenericItemViewholder. Binding fills the image and title from the item, and the description
 * as well for the generic holder. Each holder's click goes through OnClick to the public
 * OnItemClick event with the row position, and UpdateData swaps the whole sequence and asks for a
 * full rebind.
 */
using System;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Models.Account;
using ZalvaVel.Core.Business.Models.Common;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.DependencyInjection.Implementations;
using ZalvaVel.Droid.Helpers;
using ZalvaVel.Droid.Models.Enumerations;

namespace ZalvaVel.Droid.Adapters
{
    public class GenericListAdapter<T> : Android.Support.V7.Widget.RecyclerView.Adapter where T : BaseItem
    {
        private readonly RecyclerViewType recyclerType;
        /// <summary>
        /// Not readonly because UpdateData replaces it. ItemCount and OnBindViewHolder read it with
        /// Count and ElementAt, which are direct lookups for a list but walk other sequences from
        /// the start on each call.
        /// </summary>
        private System.Collections.Generic.IEnumerable<T> items;
        private readonly Context context;
        /// <summary>
        /// Used by SetImageResource to turn an item's image name into a resource id.
        /// </summary>
        private readonly PlatformResourceHelper resourceHelper;

        /// <summary>
        /// Raised with the adapter as sender and the tapped row's layout position, which
        /// subscribers can use to index their own copy of the items.
        /// </summary>
        public event EventHandler<int> OnItemClick;

        public GenericListAdapter(Context context, RecyclerViewType recyclerType, System.Collections.Generic.IEnumerable<T> items)
        {
            this.context = context;
            this.recyclerType = recyclerType;
            this.items = items;
            resourceHelper = new PlatformResourceHelper(context);
        }

        /// <summary>
        /// Replaces the whole data set and rebinds all visible rows; no per-item change
        /// notifications are sent.
        /// </summary>
        public void UpdateData(System.Collections.Generic.List<T> newData)
        {
            items = newData;
            NotifyDataSetChanged();
        }

        public override int ItemCount => items.Count();

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            // The viewType argument is ignored and the layout depends only on recyclerType, so
            // every row of one adapter gets the same holder class.
            switch (recyclerType)
            {
                case RecyclerViewType.Profile:
                    View profileItem = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.adapter_item_profile, parent, false);
                    return new ImageTextViewHolder(profileItem, OnClick);
                // Grid and HorizontalList share the grid layout; Profile differs from them only in
                // its layout resource.
                case RecyclerViewType.Grid:
                case RecyclerViewType.HorizontalList:
                    View gridItem = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.adapter_item_grid, parent, false);
                    return new ImageTextViewHolder(gridItem, OnClick);
                case RecyclerViewType.HelpCenter:
                    View helpCenterItem = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.adapter_item_help_center, parent, false);
                    return new GenericItemViewholder(helpCenterItem, OnClick);
                // Any type not listed above gets the driver-trip layout with a generic holder.
                default:
                    View defaultItem = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.adapter_item_driver_trip, parent, false);
                    return new GenericItemViewholder(defaultItem, OnClick);
            }
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            T currentItem = items.ElementAt(position);

            // This switch must stay in step with OnCreateViewHolder, because each 'as' cast below
            // yields null if that method maps the type to a different holder class.
            switch (recyclerType)
            {
                case RecyclerViewType.Profile:
                case RecyclerViewType.Grid:
                case RecyclerViewType.HorizontalList:
                    ImageTextViewHolder gridViewHolder = holder as ImageTextViewHolder;
                    // PutSeparator reads OptionType from this cast, so lists of these three types
                    // need AccountItem elements.
                    AccountItem accountItem = currentItem as AccountItem;
                    SetImageResource(currentItem, gridViewHolder.Image);
                    SetTitleParams(currentItem, gridViewHolder.Title);
                    PutSeparator(accountItem, gridViewHolder);
                    break;
                default:
                    GenericItemViewholder defaultViewHolder = holder as GenericItemViewholder;
                    SetImageResource(currentItem, defaultViewHolder.Image);
                    SetTitleParams(currentItem, defaultViewHolder.Title);
                    SetDescriptionParams(currentItem, defaultViewHolder.Description);
                    break;
            }
        }

        /// <summary>
        /// Picks the image source in priority order: a non-empty image name resolved through
        /// resourceHelper, then a nonzero resource id, and otherwise the image view is hidden. For
        /// example, an empty name with DefaultImageResource 0 gives Gone. A hex color, if present,
        /// is applied as a color filter in every case.
        /// </summary>
        private void SetImageResource(T currentItem, ImageView imageView)
        {
            if (!string.IsNullOrEmpty(currentItem.DefaultImageName))
            {
                string imageName = currentItem.DefaultImageName;
                imageView.SetImageResource(resourceHelper.GetResourceIdentifier(imageName));
            }
            else if (currentItem.DefaultImageResource != 0)
            {
                imageView.SetImageResource(currentItem.DefaultImageResource);
            }
            else
            {
                imageView.Visibility = ViewStates.Gone;
            }

            if (!string.IsNullOrEmpty(currentItem.DefaultImageHexColor))
            {
                // Color.ParseColor accepts forms such as "#RRGGBB" and throws on a string it
                // cannot parse.
                imageView.SetColorFilter(Color.ParseColor(currentItem.DefaultImageHexColor));
            }
        }

        private void SetTitleParams(T currentItem, TextView textView)
        {
            // A non-clickable text view does not consume the touch, so taps reach the row's click
            // handler.
            textView.Clickable = false;
            textView.Text = currentItem.Title;

            // A null or empty title hides the view; the optional hex color below is applied after
            // that check in either case.
            if (string.IsNullOrEmpty(currentItem.Title))
            {
                textView.Visibility = ViewStates.Gone;
            }

            if (!string.IsNullOrEmpty(currentItem.TitleHexColor))
            {
                textView.SetTextColor(Color.ParseColor(currentItem.TitleHexColor));
            }
        }

        private void PutSeparator(AccountItem currentItem, ImageTextViewHolder gridViewHolder)
        {
            if (currentItem.OptionType == AccountOptionType.CloseSession)
            {
                gridViewHolder.Separator.Visibility = ViewStates.Visible;
            }
        }

        private void CenterCloseSession(AccountItem currentItem, ImageTextViewHolder gridViewHolder)
        {
            if (currentItem.OptionType == AccountOptionType.TermsAndConditions)
            {
                gridViewHolder.LinearLayoutContainer.SetGravity(GravityFlags.Center);
            }
        }

        /// <summary>
        /// Follows the same rule as SetTitleParams: an empty description hides the view. No color
        /// is set here because the holder already tints descriptions gray.
        /// </summary>
        private void SetDescriptionParams(T currentItem, TextView textView)
        {
            textView.Clickable = false;
            textView.Text = currentItem.Description;

            if (string.IsNullOrEmpty(currentItem.Description))
            {
                textView.Visibility = ViewStates.Gone;
            }
        }

        /// <summary>
        /// Bridges the holders' (sender, position) callback to OnItemClick and replaces the sender
        /// with the adapter. Nothing happens when no one has subscribed.
        /// </summary>
        private void OnClick(object sender, int position)
        {
            OnItemClick?.Invoke(this, position);
        }
    }
}
