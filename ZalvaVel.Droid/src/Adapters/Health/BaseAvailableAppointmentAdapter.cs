/*
 * Feeds a RecyclerView a flat list of appointments grouped under date header entries, followed by
 * one trailing loader row. UpdateData replaces the whole list. InsertData appends entries and adds
 * a header whenever no stored entry has the appointment's exact date. GetItemViewType works out
 * each row's kind from its position. It also asks the layout manager for the first visible row and
 * raises OnDateChange when that row's date moves. Subclasses decide only how a data row is bound;
 * headers, the loader and forwarding clicks to OnItemClick stay here.
 */
using Android.Support.V7.Widget;
using Android.Util;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.AppointmentService;
using ZalvaVel.Core.Business.Helpers;
using ZalvaVel.Droid.Models.Enumerations;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZalvaVel.Droid.Adapters.Health
{
    public abstract class BaseAvailableAppointmentAdapter : RecyclerView.Adapter
    {
        /// <summary>
        /// Id value that marks the header entries InsertData creates; GetItemViewType checks for
        /// it.
        /// </summary>
        private const string HeaderTag = "Header";

        private const int progressBarItem = 1;
        private const int emptyList = 0;
        private const int notFoundIndex = -1;
        /// <summary>
        /// Offset for the trailing loader row: ItemCount is listItems.Count plus this, so row
        /// positions below ItemCount minus this map straight onto listItems.
        /// </summary>
        private const int arrayIndexFormZero = 1;

        /// <summary>
        /// Date of the first visible row last reported through OnDateChange, or preset by
        /// SetDateSelected; starts as DateTime.MinValue.
        /// </summary>
        private DateTime inicialTime;

        private List<AvailableAppointment> listItems;
        private ConvertHelper dateHelper;

        public event EventHandler<int> OnItemClick;
        public event EventHandler<DateTime> OnDateChange;

        private LinearLayoutManager layoutManager;

        /// <summary>
        /// Read only when the loader row is bound; ShowLoading changes it without notifying, so the
        /// change appears on the next bind of that row.
        /// </summary>
        private bool showLoader;

        protected abstract void SetDataViewHolder(RecyclerView.ViewHolder holder, AvailableAppointment item);

        protected BaseAvailableAppointmentAdapter(LinearLayoutManager layoutManager)
        {
            this.layoutManager = layoutManager;

            listItems = new List<AvailableAppointment>();

            dateHelper = new ConvertHelper();
        }

        /// <summary>
        /// A null or empty list yields 0 rows, so no loader is shown; otherwise one extra row is
        /// counted, e.g. 3 entries give 4 rows.
        /// </summary>
        public override int ItemCount => listItems?.Any() == true ? listItems.Count() + arrayIndexFormZero : emptyList;

        public override int GetItemViewType(int position)
        {
            // Runs on every view type lookup, so OnDateChange can be raised while rows are laid
            // out.
            ValidateFirstPosition();

            // With 3 entries ItemCount is 4 and position 3 is the loader; every lower position
            // indexes listItems.
            if (position != emptyList && position == ItemCount - arrayIndexFormZero)
            {
                return (int)RecyclerItemType.Loader;
            }

            var item = this.listItems.ElementAt(position);

            if (item.Id != null  && item.Id.Equals(HeaderTag))
            {
                return (int)RecyclerItemType.Header;
            }

            return (int)RecyclerItemType.Data;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            if (holder.ItemViewType == (int)RecyclerItemType.Loader)
            {
                var progress = holder as ProgressBarHolder;
                progress.ShowLoadingState(showLoader);
                return;
            }

            var itemList = this.listItems.ElementAt(position);

            if (holder.ItemViewType == (int)RecyclerItemType.Header)
            {
                var item = holder as AppointmentHeaderViewHolder;
                item.Bind(itemList);
            }

            if (holder.ItemViewType == (int)RecyclerItemType.Data)
            {
                SetDataViewHolder(holder, itemList);
            }
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(Android.Views.ViewGroup parent, int viewType)
        {
            // Header rows have view type 0 (RecyclerItemType.Header), which equals
            // ViewHolderType.Default, so they are matched by this check.
            if ((ViewHolderType)viewType == ViewHolderType.Default)
            {
                var item = Android.Views.LayoutInflater.From(parent.Context)
                                   .Inflate(Resource.Layout.cell_header_days, parent, false);
                return new AppointmentHeaderViewHolder(item);
            }
            if ((RecyclerItemType)viewType == RecyclerItemType.Data)
            {
                var itemView = Android.Views.LayoutInflater.From(parent.Context)
                              .Inflate(Resource.Layout.cell_available_date, parent, false);

                return new AvailableAppointmentViewHolder(
                           itemView,
                            OnClick);
            }
            if ((RecyclerItemType)viewType == RecyclerItemType.Loader)
            {
                var itemView = Android.Views.LayoutInflater.From(parent.Context)
                                                                 .Inflate(Resource.Layout.progress_bar_item, parent, false);

                return new ProgressBarHolder(itemView);
            }
            return null;
        }

        public void UpdateData(IEnumerable<AvailableAppointment> newList)
        {
            // Copies the sequence into a new list and redraws every row; no headers are added
            // here, so only entries already carrying the Header Id appear as headers.
            this.listItems = newList.ToList();

            NotifyDataSetChanged();
        }

        public void InsertData(IEnumerable<AvailableAppointment> newList)
        {
            foreach (var appointment in newList)
            {
                // Matches any stored entry, header or data, with exactly the same Date. Example:
                // inserting A and B on d1, then C on d2, into an empty list gives [header d1, A,
                // B, header d2, C], or 6 rows with the loader.
                var positionGet = listItems.FindIndex(x => x.Date == appointment.Date);

                if (positionGet == notFoundIndex)
                {
                    listItems.Add(
                        new AvailableAppointment
                        {
                            DateFilter = dateHelper.DateHeaderFormat(appointment.Date),
                            Date = appointment.Date,
                            Id = HeaderTag
                        });
                    // Notifies after each single add so adapter positions stay in step with
                    // listItems.
                    NotifyLastRowInserted();
                }
                listItems.Add(appointment);
                NotifyLastRowInserted();
            }
        }

        private void NotifyLastRowInserted()
        {
            // The first row brings the loader row with it.
            if (listItems.Count == progressBarItem)
            {
                // ItemCount is 2 here, so both the new entry and the loader row are announced.
                NotifyItemRangeInserted(0, ItemCount);
            }
            else
            {
                // Index of the entry just added, which sits directly before the loader row.
                NotifyItemInserted(listItems.Count - arrayIndexFormZero);
            }
        }

        public AvailableAppointment GetAppointmentAtPosition(int position)
        {
            return listItems.ElementAt(position);
        }

        public AvailableAppointment GetAppointmentLast()
        {
            // ItemCount minus 2 is the last index of listItems, skipping the loader; on an empty
            // list this is -2 and ElementAt throws.
            return listItems.ElementAt(ItemCount - arrayIndexFormZero - arrayIndexFormZero);
        }

        private void OnClick(int position)
        {
            OnItemClick?.Invoke(this, position);
        }

        private void ValidateFirstPosition()
        {
            // Returns -1 when no row is visible, which skips the check.
            var positionOne = layoutManager.FindFirstVisibleItemPosition();
            if (positionOne != notFoundIndex)
            {
                var itemOne = listItems[positionOne];
                // Compares with the last reported date, so OnDateChange fires only when the first
                // visible date differs.
                if(itemOne.Date != inicialTime)
                {
                    inicialTime = itemOne.Date;
                    OnDateChange?.Invoke(this, itemOne.Date);
                }
            }
        }

        public void ShowLoading(bool status)
        {
            showLoader = status;
        }

        public void SetDateSelected(DateTime date)
        {
            // Presets the reported date without raising OnDateChange, so a first visible row with
            // this date causes no event.
            inicialTime = date;
        }
    }
}
