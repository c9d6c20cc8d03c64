/*
 * Lists pending services and lets one of them be marked for cancellation. Taps, long presses and
 * chat taps from PendingServiceViewHolder come back as positions and are raised as OnItemClick,
 * OnItemLongClick and OnChatItemTap with the item at that position. SetItemSelected toggles the
 * mark and redraws only the rows involved, RemoveData drops a row and clears the mark, and
 * RefreshData clears the mark and redraws everything.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Support.V7.Widget;
using Android.Views;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Models.Common;
using ZalvaVel.Core.Business.Models.HomeAssistance;

namespace ZalvaVel.Droid.Adapters.Assistance
{
    public class PendingServicesAdapter : RecyclerView.Adapter
    {
        #region Fields

        /// <summary>
        /// Resource id of the theme's selectableItemBackground, used as the normal row background;
        /// it is 0 if the theme does not define it.
        /// </summary>
        int backgroundResource;

        /// <summary>
        /// AssistanceId of the one marked row; empty when none is marked.
        /// </summary>
        string itemToCancel;

        List<ExpedientData> items;

        /// <summary>
        /// When this is HomeAssistanceServiceModel, every bound item is tagged as home assistance,
        /// which hides its chat icon.
        /// </summary>
        readonly Type modelType;

        #endregion

        #region Events
        public event EventHandler<ExpedientData> OnItemClick;

        public event EventHandler<ExpedientData> OnItemLongClick;

        public event EventHandler<ExpedientData> OnChatItemTap; 
        #endregion

        #region Constructor

        public PendingServicesAdapter(Context context, Type modelType)
        {
            itemToCancel = string.Empty;
            items = new List<ExpedientData>();
            this.modelType = modelType;

            int[] attrs = { Resource.Attribute.selectableItemBackground};
            var ta = context.ObtainStyledAttributes(attrs);
            backgroundResource = ta.GetResourceId(0, 0);
            // The typed array is recycled only after the id has been read from it.
            ta.Recycle();
        }
        #endregion

        #region Public Methods
        public void UpdateData(IEnumerable<ExpedientData> items)
        {
            // Copied into a new list so removals here leave the caller's collection alone.
            this.items = items.ToList();
            NotifyDataSetChanged();
        }

        public override int ItemCount => items.Count();

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            var view = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.pending_service_item, parent, false);
            var holder = new PendingServiceViewHolder(parent.Context, view, OnClick, OnLongClick, OnChatClick);

            return holder;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var item = this.items.ElementAt(position);
            var itemHolder = holder as PendingServiceViewHolder;

            if (modelType == typeof(HomeAssistanceServiceModel))
            {
                item.EnumAssistanceType = EnumAssistanceType.Home;
            }

            itemHolder.Bind(item);

            if (itemToCancel.Equals(item.AssistanceId))
            {
                itemHolder.ItemView.SetBackgroundColor(Android.Graphics.Color.LightGray);
            }
            else
            {
                itemHolder.ItemView.SetBackgroundResource(backgroundResource);
            }
        }

        public bool ExistItemToCancel()
        {
            return !string.IsNullOrEmpty(itemToCancel);
        }

        /// <summary>
        /// Toggles the mark. For example, with A marked, selecting A clears it, while selecting B
        /// redraws A, marks B and redraws B.
        /// </summary>
        public void SetItemSelected(ExpedientData item)
        {
            if (itemToCancel.Equals(item.AssistanceId))
            {
                itemToCancel = string.Empty;
            }
            else
            {
                // The previously marked row is redrawn so it loses its gray background.
                var indexToUnselect = items.FindIndex(x => x.AssistanceId == itemToCancel);
                NotifyItemChanged(indexToUnselect);

                itemToCancel = item.AssistanceId;
            }

            var indexItem = items.FindIndex(x => x.AssistanceId == item.AssistanceId);

            NotifyItemChanged(indexItem);
        }

        public void RemoveData(ExpedientData item)
        {
            itemToCancel = string.Empty;

            var index = items.FindIndex(x => x.AssistanceId == item.AssistanceId);
            // FindIndex matches by AssistanceId, so the removed row is the one with that id, not
            // necessarily the same object.
            items.RemoveAt(index);
            NotifyItemRemoved(index);
        }

        public void RefreshData()
        {
            itemToCancel = string.Empty;

            NotifyDataSetChanged();
        }

        #endregion

        #region Private Methods

        private void OnClick(int position)
        {
            OnItemClick?.Invoke(this, items.ElementAt(position));
        }

        private void OnLongClick(int position)
        {
            OnItemLongClick?.Invoke(this, items.ElementAt(position));
        }

        private void OnChatClick(int position)
        {
            OnChatItemTap?.Invoke(this, items.ElementAt(position));
        }

        #endregion

    }
}
