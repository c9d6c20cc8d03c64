/*
 * Shows a list of menu sections, each row holding its own nested SectionMenuAdapter over that
 * section's items. A section's SectionType is its view type and selects the layout and holder
 * class. On every bind a fresh nested adapter is built, and its item clicks are forwarded as
 * ItemClick while isClickable is true. Holder, section and nested adapter are then handed to a
 * chain of seven handlers, started at VerticalHandler with the section type. Text clicks from
 * StoryWithDenseWhiteBackground rows come back by position and are raised as TextEventClick with
 * that section.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Support.V7.Widget;
using Android.Views;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Droid.Adapters.Common;
using ZalvaVel.Droid.Chains.NavigationAdapter;
using ZalvaVel.Droid.Models.Navigation;
using MenuItem = ZalvaVel.Droid.Models.Navigation.MenuItem;

namespace ZalvaVel.Droid.Adapters.Navigation
{

    /// <summary>
    /// Navigation menu adapter.
    /// </summary>
    public class NavigationMenuAdapter : RecyclerView.Adapter
    {
        /// <summary>
        /// Passed to every nested adapter and handler.
        /// </summary>
        private Context context;
        private List<SectionMenuItem> sections;
        /// <summary>
        /// These handler fields are overwritten on each bind, so they only ever hold the chain of
        /// the most recently bound row.
        /// </summary>
        private VerticalHandler verticalHandler;
        private HorizontalHandler horizontalHandler;
        private ClearRoundHandler clearRoundHandler;
        private CenteredHandler centeredHandler;
        private GridTwoColumHandler gridTwoColumHandler;
        private ClearVerticalHandler clearVerticalHandler;
        private ClearHorizontalHandler clearHorizontalHandler;

        /// <summary>
        /// Item click event.
        /// </summary>
        public event EventHandler<MenuItem> ItemClick;

        /// <summary>
        /// Texteventclick event.
        /// </summary>
        public event EventHandler<SectionMenuItem> TextEventClick;

        /// <summary>
        /// Constructor de clase.
        /// </summary>
        /// <param name="context">Context.</param>
        /// <param name="sections">Sections.</param>
        public NavigationMenuAdapter(Context context, List<SectionMenuItem> sections)
        {
            this.context = context;
            this.sections = sections;
        }

        /// <summary>
        /// Gets the item count.
        /// </summary>
        /// <value>The item count.</value>
        public override int ItemCount => sections.Count;

        /// <summary>
        /// Getitemviewtype.
        /// </summary>
        /// <returns>The itemview type.</returns>
        /// <param name="position">Position.</param>
        public override int GetItemViewType(int position) => (int)sections.ElementAt(position).SectionType;

        /// <summary>
        /// Gates only item clicks forwarded from the nested adapters; TextEventClick is raised
        /// either way.
        /// </summary>
        public bool isClickable = true;

        /// <summary>
        /// Raises the bind view holder event.
        /// </summary>
        /// <param name="holder">Holder.</param>
        /// <param name="position">Position.</param>
        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var sectionMenuItem = sections.ElementAt(position);

            // A new nested adapter is built on each bind, so a recycled holder always gets one for
            // its current section.
            var itemSectionAdapter = new SectionMenuAdapter(context, sectionMenuItem.Items);
            // ItemClick is subscribed right after construction, before the nested adapter can
            // report any click.
            itemSectionAdapter.ItemClick += OnClick;

            CreateChain(holder, sectionMenuItem, itemSectionAdapter);
        }

        /// <summary>
        /// Raises the create view holder event.
        /// </summary>
        /// <param name="parent">Parent.</param>
        /// <param name="viewType">View type.</param>
        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            switch (viewType)
            {
                // StoryBlockWhite and StoryBlock share the holder class but inflate different
                // layouts.
                case (int)SectionType.StoryBlockWhite:
                    var itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.item_vertical_list_white_section, parent, false);
                    var verticalViewHolder = new SectionViewHolder(itemView);
                    return verticalViewHolder;
                case (int)SectionType.StoryBlock:
                    var itemViewStory = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.item_vertical_list_section, parent, false);
                    var verticalViewHolderWithStory = new SectionViewHolder(itemViewStory);
                    return verticalViewHolderWithStory;
                case (int)SectionType.StoryWithDenseWhiteBackground:
                    var itemViewStoryWithDescription = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.item_horizontal_list_section_dense, parent, false);
                    // Only this type gets a callback for text clicks, which OnClickTextEvent maps
                    // back to the section.
                    var storyWithDescription = new SectionWithDescriptionViewHolder(itemViewStoryWithDescription, OnClickTextEvent);
                    return storyWithDescription;
                // These four types share one layout and holder, so any difference between them
                // comes from the handler chain.
                case (int)SectionType.Story:
                case (int)SectionType.StoryWithoutColorDense:
                case (int)SectionType.StoryWithWhiteBackground:
                case (int)SectionType.StoryWithoutColor:
                    var itemViewWhiteStoryWithoutColor = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.item_horizontal_list_without_color_with_white_backgorund, parent, false);
                    var storyViewWhiteHolder = new SectionViewHolder(itemViewWhiteStoryWithoutColor);
                    return storyViewWhiteHolder;
                default:
                    // A section type not listed throws.
                    throw new ArgumentException();
            }
        }

        private void OnClickTextEvent(int position)
        {
            TextEventClick?.Invoke(this, sections.ElementAt(position));
        }

        /// <summary>
        /// The sender is passed through as the nested adapter gave it, not replaced with this
        /// adapter.
        /// </summary>
        private void OnClick(object sender, MenuItem e)
        {
            if (isClickable)
            {
                ItemClick?.Invoke(sender, e);
            }
        }

        /// <summary>
        /// Each handler gets the same holder, section and nested adapter.
        /// </summary>
        private void CreateChain(RecyclerView.ViewHolder holder, SectionMenuItem sectionMenuItem, SectionMenuAdapter itemSectionAdapter)
        {
            this.verticalHandler = new VerticalHandler(holder, sectionMenuItem, itemSectionAdapter, context);
            this.horizontalHandler = new HorizontalHandler(holder, sectionMenuItem, itemSectionAdapter, context);
            this.clearRoundHandler = new ClearRoundHandler(holder, sectionMenuItem, itemSectionAdapter, context);
            this.centeredHandler = new CenteredHandler(holder, sectionMenuItem, itemSectionAdapter, context);
            this.gridTwoColumHandler = new GridTwoColumHandler(holder, sectionMenuItem, itemSectionAdapter, context);
            this.clearVerticalHandler = new ClearVerticalHandler(holder, sectionMenuItem, itemSectionAdapter, context);
            this.clearHorizontalHandler = new ClearHorizontalHandler(holder, sectionMenuItem, itemSectionAdapter, context);

            // The links set the order in which handlers are reached: vertical, horizontal, clear
            // round, centered, two-column grid, clear vertical, clear horizontal; the last has no
            // successor set here.
            this.verticalHandler.Successor = horizontalHandler;
            this.horizontalHandler.Successor = clearRoundHandler;
            this.clearRoundHandler.Successor = centeredHandler;
            this.centeredHandler.Successor = gridTwoColumHandler;
            this.gridTwoColumHandler.Successor = clearVerticalHandler;
            this.clearVerticalHandler.Successor = clearHorizontalHandler;

            // Starts at the first handler with the section's type, not the holder's view type; the
            // two carry the same value because GetItemViewType returns the SectionType.
            verticalHandler.NextChain(sectionMenuItem.SectionType);
        }
    }
}
