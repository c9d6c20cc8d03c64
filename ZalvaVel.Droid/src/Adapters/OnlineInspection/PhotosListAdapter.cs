/*
 * Supplies inspection media slots to a RecyclerView and picks the row layout from the template
 * type given at construction. Car and document images share one layout, and driver images use
 * another. Every row is a PhotoItemViewHolder that binds itself from a BaseInspectionFile. Taps
 * come back as positions, and ItemClick raises the file at that index. The type is fixed for the
 * adapter's lifetime, so all rows of one adapter use the same layout.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Support.V7.Widget;
using Android.Views;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Models.OnlineInspection;

namespace ZalvaVel.Droid.Adapters.OnlineInspection
{
    public class PhotosListAdapter : RecyclerView.Adapter
    {
        private IEnumerable<BaseInspectionFile> listItems;
        /// <summary>
        /// Set once in the constructor and read in OnCreateViewHolder to choose the layout.
        /// </summary>
        OnlineInspectionPhotoTemplateType type;
        private Context context;

        public override int ItemCount => listItems.Count();

        public PhotosListAdapter(IEnumerable<BaseInspectionFile> listItems, Context context, OnlineInspectionPhotoTemplateType type)
        {
            this.listItems = listItems;
            this.context = context;
            this.type = type;
        }
        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var item = listItems.ElementAt(position);
            if (holder is PhotoItemViewHolder viewHolder)
            {
                viewHolder.Bind(item);
            }
        }

        private void OnClick(int position)
        {
            // The file is looked up when the tap happens, so the event carries whatever sits at
            // that position in the current sequence.
            ItemClick?.Invoke(this, listItems.ElementAt(position));
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View itemView = null;
            // viewType is not consulted; the layout depends only on the adapter's template type.
            switch (type)
            {
                case OnlineInspectionPhotoTemplateType.CarImages:
                    itemView = LayoutInflater.From(parent.Context)
               .Inflate(Resource.Layout.onlineInspectionListItem, parent, false);
                    break;
                case OnlineInspectionPhotoTemplateType.DriverImages:
                    itemView = LayoutInflater.From(parent.Context)
               .Inflate(Resource.Layout.onlineInspectionListDriverItem, parent, false);
                    break;
                case OnlineInspectionPhotoTemplateType.DocumentImages:
                    itemView = LayoutInflater.From(parent.Context)
               .Inflate(Resource.Layout.onlineInspectionListItem, parent, false);
                    break;
            }


            // The Context is passed through so each holder can resolve image names to drawable
            // resources.
            var viewHolder = new PhotoItemViewHolder(itemView, OnClick, context);
            return viewHolder;
        }

        public event EventHandler<BaseInspectionFile> ItemClick;
    }
}
