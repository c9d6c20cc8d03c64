/*
 * Binds drive-better timeline data and indicator lists into Android RecyclerViews.
 * DriveBetterStepAdapter renders one header row per timeline step. When a step's items are to be
 * shown, it nests a DriveBetterItemAdapter in that row and passes its own ButtonItemClick handlers
 * on, so button taps inside the nested list surface on the outer adapter. The item adapter picks a
 * layout from each item's TimelineItemType, either message or button. The indicator details and
 * discount rate adapters each bind a flat list of title/value pairs, tinting the value's
 * background and text from hex colour strings. Each view holder gets its view properties from
 * Cheeseknife injection, so the ids in the attributes must exist in the inflated layouts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Core.Business;
using ZalvaVel.Core.Business.Dtos.DriveBetter;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Models.Timeline;
using ZalvaVel.Droid.Helpers;
using Object = Java.Lang.Object;
using EventHandler = System.EventHandler;

namespace ZalvaVel.Droid.Adapters.DriveBetter
{
    public class DriveBetterStepAdapter : RecyclerView.Adapter
    {
        /// <summary>
        /// Replaced as a whole by UpdateData and read by position through ElementAt, so a sequence
        /// that is not a list is walked again on every count and every bind.
        /// </summary>
        IEnumerable<BaseTimelineStep> items;
        readonly Context context;
        readonly PlatformResourceHelper resourceHelper;

        public event EventHandler<BaseTimelineStepItem> ButtonItemClick;
        /// <summary>
        /// OnClick raises this event directly, so a subscriber must be attached before the info
        /// image of any row can be tapped.
        /// </summary>
        public event EventHandler<BaseTimelineStep> InformationImageClick;

        public DriveBetterStepAdapter(Context context, IEnumerable<BaseTimelineStep> items)
        {
            this.context = context;
            this.items = items;
            this.resourceHelper = new PlatformResourceHelper(context);
        }

        /// <summary>
        /// Swaps the whole source and calls NotifyDataSetChanged, so every visible row is rebound;
        /// no per-item diff is made.
        /// </summary>
        public void UpdateData(IEnumerable<BaseTimelineStep> items)
        {
            this.items = items;
            this.NotifyDataSetChanged();
        }

        public override int ItemCount => items.Count();

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var currentItem = items.ElementAt(position);
            var droidHolder = holder as DriveBetterStepViewHolder;

            droidHolder.Title.Text = currentItem.Header.Title;
            // The check mark is set first on every bind, so a step without DefaultImageName shows
            // it; a name below replaces it.
            droidHolder.StatusStepImage.SetImageResource(Resource.Drawable.ic_check);

            if (!string.IsNullOrEmpty(currentItem.Header.DefaultImageName))
            {
                // The image name is turned into a drawable id by PlatformResourceHelper; the
                // colour filter is only considered when an image name is present.
                droidHolder.StatusStepImage.SetImageResource(resourceHelper.GetResourceIdentifier(currentItem.Header.DefaultImageName));

                if (!string.IsNullOrEmpty(currentItem.Header.DefaultImageHexColor))
                {
                    // Color.ParseColor accepts strings such as #RRGGBB or #AARRGGBB and throws on
                    // a string it cannot parse.
                    droidHolder.StatusStepImage.SetColorFilter(Color.ParseColor(currentItem.Header.DefaultImageHexColor));
                }
            }

            // The info image follows the same rule as the status image: name first, then an
            // optional colour filter.
            if (!string.IsNullOrEmpty(currentItem.Header.DescriptionImageName))
            {
                droidHolder.InfoStepImage.SetImageResource(resourceHelper.GetResourceIdentifier(currentItem.Header.DescriptionImageName));

                if (!string.IsNullOrEmpty(currentItem.Header.DescriptionImageHexColor))
                {
                    droidHolder.InfoStepImage.SetColorFilter(Color.ParseColor(currentItem.Header.DescriptionImageHexColor));
                }
            }

            // The nested list is shown only when Items is non-null, has at least one element and
            // ShowItems is true; any other case takes the else branch.
            if (currentItem.Items != null && currentItem.Items.Any() && currentItem.ShowItems == true)
            {
                // A new item adapter is built on every bind over a List copy of the step's items,
                // so the nested list shows the items as they were at bind time.
                DriveBetterItemAdapter adapter = new DriveBetterItemAdapter(context, currentItem.Items.ToList());
                // Adds the handlers currently subscribed to this adapter's ButtonItemClick; the
                // delegate is taken at this moment, so handlers added to the outer event later
                // only reach the nested list when the row is bound again.
                adapter.ButtonItemClick += ButtonItemClick;

                droidHolder.ReclyclerViewSection.SetAdapter(adapter);
                droidHolder.ReclyclerViewSection.SetLayoutManager(new LinearLayoutManager(context));
                droidHolder.ReclyclerViewSection.Visibility = ViewStates.Visible;
            }
            else
            {
                // Hidden here; the branch above sets it back to visible when a recycled row later
                // shows items.
                droidHolder.ReclyclerViewSection.Visibility = ViewStates.Gone;
            }
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            // attachToRoot is false because the RecyclerView attaches the row itself.
            var itemView = LayoutInflater.From(parent.Context)
                               .Inflate(Resource.Layout.item_dar_head, parent, false);

            // The holder calls OnClick with the row's adapter position when its info image is
            // tapped.
            return new DriveBetterStepViewHolder(itemView, OnClick);
        }

        void OnClick(int position)
        {
            // The position is looked up in the current items, so after UpdateData it refers to the
            // new sequence.
            this.InformationImageClick(this, items.ElementAt(position));
        }
    }

    /// <summary>
    /// Holds the views of one step header row; Cheeseknife fills the four properties from the ids
    /// in their attributes.
    /// </summary>
    public class DriveBetterStepViewHolder : RecyclerView.ViewHolder
    {
        [Cheeseknife.InjectView(Resource.Id.iv_step_dar_image)]
        public ImageView StatusStepImage { get; private set; }

        [Cheeseknife.InjectView(Resource.Id.iv_step_dar_info)]
        public ImageView InfoStepImage { get; private set; }

        [Cheeseknife.InjectView(Resource.Id.tv_dab_step_title)]
        public TextView Title { get; private set; }

        [Cheeseknife.InjectView(Resource.Id.rv_step_dar_section)]
        public RecyclerView ReclyclerViewSection { get; private set; }

        public DriveBetterStepViewHolder(View itemView, Action<int> listener) : base(itemView)
        {
            // Injection must come before the Click subscription below, since InfoStepImage has no
            // value until it runs.
            Cheeseknife.Inject(this, itemView);

            // The row itself does not take taps; only the info image reports them.
            itemView.Clickable = false;
            this.InfoStepImage.Click += (a, c) =>
            {
                // AdapterPosition is read at tap time, so the callback gets the row's current
                // position rather than the one it had when created.
                listener(AdapterPosition);
            };
        }
    }

    /// <summary>
    /// Binds the items of one step; each item's Type chooses both the view type and the layout.
    /// </summary>
    public class DriveBetterItemAdapter : RecyclerView.Adapter
    {
        readonly PlatformResourceHelper resourceHelper;
        readonly List<BaseTimelineStepItem> items;

        public event EventHandler<BaseTimelineStepItem> ButtonItemClick;

        public DriveBetterItemAdapter(Context context, List<BaseTimelineStepItem> items)
        {
            this.items = items;
            this.resourceHelper = new PlatformResourceHelper(context);
        }

        public override int ItemCount => this.items.Count;

        /// <summary>
        /// The enum value cast to int is the view type that OnCreateViewHolder switches on, so both
        /// methods must map the same values.
        /// </summary>
        public override int GetItemViewType(int position)
        {
            var item = items.ElementAt(position);
            return (int)item.Type;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var currentItem = this.items[position];

            // Only Message and Button are bound; OnCreateViewHolder has already thrown for any
            // other type.
            switch (currentItem.Type)
            {
                case TimelineItemType.Message:
                    this.ConfigureImage(holder, currentItem);
                    break;
                case TimelineItemType.Button:
                    ConfigureButton(holder, currentItem);
                    break;
            }

        }

        /// <summary>
        /// Relies on a Button item sitting in a ButtonViewHolder, which OnCreateViewHolder ensures
        /// for that view type; text and background colours are only set when given.
        /// </summary>
        static void ConfigureButton(RecyclerView.ViewHolder holder, BaseTimelineStepItem currentItem)
        {
            var button = currentItem as TimelineButtonItem;
            var buttonViewHolder = holder as ButtonViewHolder;

            buttonViewHolder.Button.Text = button.Message;

            if (!string.IsNullOrEmpty(button.MessageHexColor))
            {
                buttonViewHolder.Button.SetTextColor(Color.ParseColor(button.MessageHexColor));
            }

            if (!string.IsNullOrEmpty(button.BackgroundHexColor))
            {
                buttonViewHolder.Button.SetBackgroundColor(Color.ParseColor(button.BackgroundHexColor));
            }
        }

        /// <summary>
        /// Fills a generic list row for a Message item: the message with a left padding of 10
        /// pixels, the description hidden, and an image shown only when named.
        /// </summary>
        void ConfigureImage(RecyclerView.ViewHolder holder, BaseTimelineStepItem currentItem)
        {
            var imageItem = currentItem as TimelineMessageItem;
            var imageViewHolder = holder as GenericItemViewholder;

            imageViewHolder.Title.Text = imageItem.Message;

            imageViewHolder.Title.SetPadding(10, 0, 0, 0);
            imageViewHolder.Description.Visibility = ViewStates.Gone;

            if (!string.IsNullOrEmpty(imageItem.ImageName))
            {
                imageViewHolder.Image.Visibility = ViewStates.Visible;
                imageViewHolder.Image.SetImageResource(resourceHelper.GetResourceIdentifier(imageItem.ImageName));

                if (!string.IsNullOrEmpty(imageItem.ImageHexColor))
                {
                    imageViewHolder.Image.SetColorFilter(Color.ParseColor(imageItem.ImageHexColor));
                }
            }
            else
            {
                // Hidden when there is no image name; an item with an image shows it again.
                imageViewHolder.Image.Visibility = ViewStates.Gone;
            }

            if (!string.IsNullOrEmpty(imageItem.MessageHexColor))
            {
                imageViewHolder.Title.SetTextColor(Color.ParseColor(imageItem.MessageHexColor));
            }
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            switch (viewType)
            {
                case (int)TimelineItemType.Message:
                    var itemViewMessage = LayoutInflater.From(parent.Context)
                                               .Inflate(Resource.Layout.item_genric_list, parent, false);

                    return new GenericItemViewholder(itemViewMessage, null);

                case (int)TimelineItemType.Button:
                    var itemView = LayoutInflater.From(parent.Context)
                                               .Inflate(Resource.Layout.btn_action, parent, false);

                    return new ButtonViewHolder(itemView, OnClick);

                // Any TimelineItemType other than Message or Button has no layout and ends here
                // with ArgumentException.
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Called by ButtonViewHolder with the tapped position; the event is raised directly, so
        /// the outer adapter must have passed handlers in at bind time.
        /// </summary>
        void OnClick(int position)
        {
            this.ButtonItemClick(this, this.items.ElementAt(position));
        }
    }

    /// <summary>
    /// Binds indicator rows; each field is written only when it is non-null.
    /// </summary>
    public class DriveBetterIndicatorsDetailsAdapter : RecyclerView.Adapter
    {
        readonly Context context;
        readonly List<IndicatorDetails> items;

        public event EventHandler<IndicatorDetails> ItemClick;
        public event EventHandler<int> InfoItemClick;
        public DriveBetterIndicatorsDetailsAdapter(Context context, List<IndicatorDetails> items)
        {
            this.context = context;
            this.items = items;
        }

        public override int ItemCount => this.items.Count;

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var indicatorDetails = items[position];
            var viewHolder = holder as DriveBetterIndicatorDetailsViewHolder;

            if (indicatorDetails.Title != null)
            {
                viewHolder.TitleIndicator.Text = indicatorDetails.Title;
            }

            if (indicatorDetails.Value != null)
            {
                viewHolder.IcScore.Text = indicatorDetails.Value;
            }

            if (indicatorDetails.Color != null)
            {
                // Color tints the score's background through a one-state ColorStateList; TextColor
                // is applied to its text the same way below.
                viewHolder.IcScore.BackgroundTintList = Android.Content.Res.ColorStateList.ValueOf(Android.Graphics.Color.ParseColor(indicatorDetails.Color));
            }

            if (indicatorDetails.TextColor != null)
            {
                viewHolder.IcScore.SetTextColor(Android.Content.Res.ColorStateList.ValueOf(Android.Graphics.Color.ParseColor(indicatorDetails.TextColor)));
            }
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            var itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.item_dar_evaluation_details, parent, false);

            // InfoItemClick's current handlers are copied into the holder when it is created, so
            // subscribers must attach to InfoItemClick before the list creates its rows.
            var viewHolder = new DriveBetterIndicatorDetailsViewHolder(itemView, OnClick)
            {
                IconInfoClick = this.InfoItemClick
            };

            return viewHolder;
        }

        /// <summary>
        /// Row taps arrive with the LayoutPosition and are raised as ItemClick with the matching
        /// item.
        /// </summary>
        void OnClick(int position)
        {
            this.ItemClick(this, items.ElementAt(position));
        }
    }

    public class DriveBetterIndicatorDetailsViewHolder : RecyclerView.ViewHolder
    {
        public EventHandler<int> IconInfoClick;

        [Cheeseknife.InjectView(Resource.Id.dabInd_txtTitle_textViewMedium)]
        public TextView TitleIndicator { get; private set; }

        [Cheeseknife.InjectView(Resource.Id.dabInd_txtIndicatorScore_textViewMedium)]
        public TextView IcScore { get; private set; }

        [Cheeseknife.InjectView(Resource.Id.dabInd_infoIcon_image_interesting)]
        public ImageView IconInfo { get; private set; }

        public DriveBetterIndicatorDetailsViewHolder(View itemView, Action<int> listener) : base(itemView)
        {
            Cheeseknife.Inject(this, itemView);

            // A tap anywhere on the row reports LayoutPosition, the position as currently laid
            // out.
            itemView.Click += (sender, e) => listener(this.LayoutPosition);

            this.IconInfo.Click += IcScore_Click;
        }

        private  void IcScore_Click(object sender, EventArgs e)
        {
            // The null-conditional call makes an icon tap do nothing when no handler was copied in
            // at creation.
            this.IconInfoClick?.Invoke(this, this.LayoutPosition);

        }
    }

    public class DriveBetterDiscountRateViewHolder : RecyclerView.ViewHolder
    {
        [Cheeseknife.InjectView(Resource.Id.dabDis_title_textViewMedium)]
        public TextView TiTleTrimester { get; private set; }

        [Cheeseknife.InjectView(Resource.Id.dabDIs_value1_textViewBold)]
        public TextView disCountRateValue { get; private set; }

        public DriveBetterDiscountRateViewHolder(View itemView) : base(itemView)
        {
            Cheeseknife.Inject(this, itemView);
        }
    }

    /// <summary>
    /// Binds trimester rows: title and value are always set, while the background tint and text
    /// colour are set only when given.
    /// </summary>
    public class DriveBetterDiscountRateAdapter : RecyclerView.Adapter
    {
        readonly Context context;
        readonly List<TrimesterItem> items;

        public event EventHandler<TrimesterItem> ItemClick;
        public event EventHandler<int> InfoItemClick;
        public DriveBetterDiscountRateAdapter(Context context, List<TrimesterItem> items)
        {
            this.context = context;
            this.items = items;
        }

        public override int ItemCount => this.items.Count;

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var trimester = items[position];
            var viewHolder = holder as DriveBetterDiscountRateViewHolder;

            viewHolder.TiTleTrimester.Text = trimester.Title;
            viewHolder.disCountRateValue.Text = trimester.Value;

            if (trimester.Color != null)
            {
                viewHolder.disCountRateValue.BackgroundTintList = Android.Content.Res.ColorStateList.ValueOf(Android.Graphics.Color.ParseColor(trimester.Color));
            }

            if (trimester.TextColor != null)
            {
                viewHolder.disCountRateValue.SetTextColor(Android.Content.Res.ColorStateList.ValueOf(Android.Graphics.Color.ParseColor(trimester.TextColor)));
            }
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            var itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.item_dar_discount_rate, parent, false);

            var viewHolder = new DriveBetterDiscountRateViewHolder(itemView);

            return viewHolder;
        }
    }
}
