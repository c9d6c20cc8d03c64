/*
 * Shows pending appointments grouped under date headers, with sticky header support. listItems is
 * one flat list, and the view type comes from each entry: a null entry is an empty row, an entry
 * whose Code equals "Header" is a header, and any other entry is an appointment. Two lists of
 * codes hold row state. Codes in pendingsItems turn a row red and show an undo button; codes in
 * selectedItems turn it light gray. Callers remove appointments one at a time with
 * HasDataToRemove, FirstAppointmentIdToRemove and RemoveAppointment. RemoveAppointment also drops
 * a date header once its last appointment is gone.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.AppointmentService;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Droid.Adapters.Common;
using ZalvaVel.Droid.CustomComponents.StickyHeaders;
using static Android.Views.View;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Droid.Adapters.Health
{
    public class PendingAppointmentsAdapter : RecyclerView.Adapter, IStickyHeaders, IViewSetup
    {
        /// <summary>
        /// The order of insertion matters here: FirstAppointmentIdToRemove returns the earliest
        /// selected code.
        /// </summary>
        private List<string> selectedItems;
        private List<string> pendingsItems;
        private List<PendingAppointment> listItems;

        /// <summary>
        /// The elevation is read once from a dimension resource and is applied to a header while it
        /// is stuck.
        /// </summary>
        private readonly float stuckHeaderElevation;
        private readonly int backgroundResource;

        public event EventHandler<int> OnItemClick;
        public event EventHandler<int> OnItemLongClick;

        /// <summary>
        /// This sentinel Code marks header rows in listItems.
        /// </summary>
        private const String headerKey = "Header";

        private const int HeaderViewType = 0;
        private const int ItemViewType = 1;
        private const int EmptyViewType = 3;

        public PendingAppointmentsAdapter(Context context)
        {
            selectedItems = new List<string>();
            pendingsItems = new List<string>();
            listItems = new List<PendingAppointment>();

            stuckHeaderElevation = context.Resources.GetDimension(Resource.Dimension.spc_elevation_medium);

            // Reads the theme's selectableItemBackground drawable id, or 0 if the theme does not
            // define it. The TypedArray is recycled right after.
            int[] attrs = { Resource.Attribute.selectableItemBackground };
            var ta = context.ObtainStyledAttributes(attrs);
            backgroundResource = ta.GetResourceId(0, 0);
            ta.Recycle();
        }

        public override int ItemCount
        {
            get { return listItems.Count(); }
        }

        public override int GetItemViewType(int position)
        {
            var item = listItems.ElementAt(position);

            // The null check must come before reading Code.
            if (item == null) return EmptyViewType;

            if (item.Code.Equals(headerKey)) return HeaderViewType;

            return ItemViewType;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var item = listItems.ElementAt(position);

            // Empty rows match neither branch and get no binding.
            if (holder.ItemViewType == HeaderViewType)
            {
                var viewHolder = holder as AppointmentHeaderViewHolder;
                viewHolder.Bind(item);
            }

            if (holder.ItemViewType == ItemViewType)
            {
                var viewHolder = holder as PendingAppointmentViewHolder;

                // The pending state wins over selection, so a row that is both pending and
                // selected shows the undo layout.
                if (pendingsItems.Contains(item.Code))
                {
                    holder.ItemView.SetBackgroundColor(Color.Red);
                    viewHolder.AppointmentContainer.Visibility = ViewStates.Gone;
                    viewHolder.UndoButton.Visibility = ViewStates.Visible;
                    viewHolder.UndoButton.Tag = item.Code;

                    // UndoButton_Click detaches itself when tapped, and the button's Tag carries
                    // the code it acts on.
                    viewHolder.UndoButton.Click += UndoButton_Click;
                }
                else
                {
                    if (selectedItems.Contains(item.Code))
                    {
                        holder.ItemView.SetBackgroundColor(Color.LightGray);
                    }
                    else
                    {
                        // A reused holder that was red or gray is restored to the theme's ripple
                        // background.
                        holder.ItemView.SetBackgroundResource(backgroundResource);
                    }

                    // Bind shows the container and hides the undo button again, undoing the
                    // pending layout on a reused holder.
                    viewHolder.Bind(item);
                }
            }
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            if (viewType == HeaderViewType)
            {
                View headerView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.view_appointment_header_item, parent, false);

                return new AppointmentHeaderViewHolder(headerView);
            }
            else if (viewType == ItemViewType)
            {
                View itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.view_pending_appointment_item, parent, false);

                return new PendingAppointmentViewHolder(itemView, OnClick, OnLongClick);
            }

            // Any view type other than header or item, which in practice is the empty type, gets
            // the empty layout.
            View emptyView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.empty_item_layout, parent, false);

            return new EmptyItemViewHolder(emptyView);
        }

        public void UpdateData(IEnumerable<PendingAppointment> newList)
        {
            // The new data is copied into a fresh list. The selected and pending codes are kept,
            // so a code still present keeps its state.
            listItems = newList.ToList();

            NotifyDataSetChanged();
        }

        public PendingAppointment GetAppointmentAtPosition(int position)
        {
            return listItems.ElementAt(position);
        }

        public bool IsStickyHeader(int position)
        {
            // Headers are the only sticky rows.
            return GetItemViewType(position) == HeaderViewType;
        }

        public void SetupStickyHeaderView(View view)
        {
            view.TranslationZ = stuckHeaderElevation;
        }

        public void TeardownStickyHeaderView(View view)
        {
            view.TranslationZ = 0f;
        }

        void OnClick(int position)
        {
            OnItemClick?.Invoke(this, position);
        }

        void OnLongClick(int position)
        {
            OnItemLongClick?.Invoke(this, position);
        }

        /// <summary>
        /// Returns true when either list of codes has at least one entry.
        /// </summary>
        public bool HasDataToRemove()
        {
            bool hasData = true;

            if (CountSelectedItems() == 0 && CountPendingsItems()== 0)
            {
                hasData = false;
            }

            return hasData;
        }

        public int CountPendingsItems()
        {
            return pendingsItems.Count();
        }

        public int CountSelectedItems()
        {
            return selectedItems.Count();
        }

        public bool ExistAppointmentIdFromPendings(string appointmentId)
        {
            bool exist = false;

            if(pendingsItems.Count > 0)
            {
                exist = pendingsItems.Contains(appointmentId);
            }

            return exist;
        }

        /// <summary>
        /// Toggles the selection. If code "A1" is absent it is added, and the row rebinds light
        /// gray; a second call removes it. Only this row is rebound.
        /// </summary>
        public void AddItemToSelected(int position)
        {
            var item = listItems.ElementAt(position);

            if (selectedItems.Contains(item.Code))
            {
                selectedItems.Remove(item.Code);
            }
            else
            {
                selectedItems.Add(item.Code);
            }

            NotifyItemChanged(position);
        }

        /// <summary>
        /// Returns null when nothing is selected.
        /// </summary>
        public string FirstAppointmentIdToRemove()
        {
            string appointmentId = null;

            if (selectedItems.Count > 0)
            {
                appointmentId = selectedItems[0];
            }

            return appointmentId;
        }

        /// <summary>
        /// This method expects the header of a date to share that Date and sit directly above its
        /// appointments. Example: [Header D1, A D1, Header D2, B D2]. Removing A at position 1
        /// leaves one D1 entry, the header. That header is then removed at position 0, leaving
        /// [Header D2, B D2].
        /// </summary>
        public void RemoveAppointment(string appointmentId)
        {
            if (selectedItems.Count > 0)
            {
                selectedItems.Remove(appointmentId);
            }

            if (pendingsItems.Count > 0)
            {
                pendingsItems.Remove(appointmentId);
            }

            int pos = listItems.FindIndex(x => x != null && x.Code == appointmentId);

            var appointment = listItems.ElementAt(pos);
            listItems.RemoveAt(pos);
            NotifyItemRemoved(pos);

            var remaining = listItems.Where(x => x != null && x.Date == appointment.Date).Count(); 
            if (remaining == 1)
            {
                listItems.RemoveAt(pos - 1);
                NotifyItemRemoved(pos - 1);
            }
        }

        /// <summary>
        /// Clears both lists of codes and rebinds every row. listItems itself is kept.
        /// </summary>
        public void RefreshData()
        {
            selectedItems = new List<string>();
            pendingsItems = new List<string>();
            NotifyDataSetChanged();
        }

        /// <summary>
        /// Undo detaches this handler, reads the code from Tag, and removes it from pendingsItems.
        /// The rebind then shows the row again in its normal or selected look.
        /// </summary>
        private void UndoButton_Click(object sender, EventArgs e)
        {
            var button = (Button)sender;
            button.Click -= UndoButton_Click;

            string appointmentId = button.Tag.ToString();
            int pos = listItems.FindIndex(x => x != null && x.Code == appointmentId);

            pendingsItems.Remove(appointmentId);

            NotifyItemChanged(pos);
        }
    }

    public class PendingAppointmentViewHolder : RecyclerView.ViewHolder
    {
        [InjectView(Resource.Id.undo_button)]       public Button UndoButton { get; private set; }
        [InjectView(Resource.Id.appointment_container)]      public LinearLayout AppointmentContainer { get; private set; }
        [InjectView(Resource.Id.start_time_text)]   public TextView StartTimeText { get; private set; }
        [InjectView(Resource.Id.end_time_text)]     public TextView EndTimeText { get; private set; }
        [InjectView(Resource.Id.service_title)]     public TextView ServiceTitleText { get; private set; }
        [InjectView(Resource.Id.professional_name)] public TextView ProfessionalNameText { get; private set; }
        [InjectView(Resource.Id.headquarter_title)] public TextView HeadquarterTitleText { get; private set; }
        [InjectView(Resource.Id.location_icon)]     public ImageView LocationIcon { get; private set; }

        /// <summary>
        /// The end time stays hidden for every pending row. Click and long click both report
        /// LayoutPosition at the moment of the event.
        /// </summary>
        public PendingAppointmentViewHolder(View itemView, Action<int> clickListener, Action<int> longClickListener)
            : base(itemView)
        {
            Cheeseknife.Inject(this, itemView);

            UndoButton.Text = CommonStrings.Undo;
            EndTimeText.Visibility = ViewStates.Gone;

            itemView.Clickable = true;
            itemView.Click += (sender, e) => clickListener(LayoutPosition);
            itemView.LongClickable = true;
            itemView.LongClick += (sender, e) => longClickListener(LayoutPosition);
        }

        public void Bind(PendingAppointment item)
        {
            var myTI = CultureInfo.CurrentCulture.TextInfo;

            // These visibilities are reset on every bind because the adapter may have switched the
            // holder to the undo layout.
            UndoButton.Visibility = ViewStates.Gone;
            AppointmentContainer.Visibility = ViewStates.Visible;

            StartTimeText.Text = DateTime.Parse(item.StartHour).ToString("t");

            // Names are lowercased before ToTitleCase so that all-uppercase words get capitalized
            // too.
            ServiceTitleText.Text = myTI.ToTitleCase(item.Service.Name.ToLower());
            HeadquarterTitleText.Text = myTI.ToTitleCase(item.Ips.Name.ToLower());
            ProfessionalNameText.Text = item.Professional.Name;

            // Virtual appointments get the solid location icon; every other type gets the line
            // icon.
            if (item.AppointmentTypeToSchedule == AppointmentTypeToSchedule.Virtual)
            {
                LocationIcon.SetImageResource(Resource.Drawable.ic_location_spc_solid_blue);
            }
            else
            {
                LocationIcon.SetImageResource(Resource.Drawable.ic_location_spc_line_blue);
            }
        }
    }

    public class AppointmentHeaderViewHolder : RecyclerView.ViewHolder
    {
        [InjectView(Resource.Id.header_text)]
        public TextView HeaderTitle { get; private set; }

        /// <summary>
        /// Header rows ignore clicks and long clicks.
        /// </summary>
        public AppointmentHeaderViewHolder(View itemView) : base(itemView)
        {
            Cheeseknife.Inject(this, itemView);

            itemView.Clickable = false;
            itemView.LongClickable = false;
        }

        public void Bind(Appointment item)
        {
            var myTI = CultureInfo.CurrentCulture.TextInfo;

            // DateFilter is not lowercased first, so words already in all capitals stay that way.
            HeaderTitle.Text = myTI.ToTitleCase(item.DateFilter);
        }

        public void Bind(PendingAppointment item)
        {
            var myTI = CultureInfo.CurrentCulture.TextInfo;

            HeaderTitle.Text = myTI.ToTitleCase(item.DateFilter);
        }
    }
}
