/*
 * Shows bookable appointment slots in a RecyclerView. The adapter binds each row by casting the
 * holder to AvailableAppointmentViewHolder and calling Bind. The holder injects its child views
 * once, then fixes which parts stay visible and reports taps through the callback. Bind writes the
 * start and end times in the culture's short time form, the professional name, and the headquarter
 * name in title case. SetImageResource and SetProfessionalCity are extra steps that variants of
 * the adapter can call after Bind.
 */
using System;
using ZalvaVel.Core.Business.Dtos.AppointmentService;
using ZalvaVel.Droid.Adapters.Common;
using Android.Support.V7.Widget;
using Android.Views;

namespace ZalvaVel.Droid.Adapters.Health
{
    public class AvailableAppointmentsAdapter : BaseAvailableAppointmentAdapter
    {
        public AvailableAppointmentsAdapter(LinearLayoutManager layoutManager) : base(layoutManager)
        {
        }

        /// <summary>
        /// The holder passed in must be an AvailableAppointmentViewHolder, since the cast result is
        /// used directly.
        /// </summary>
        protected override void SetDataViewHolder(RecyclerView.ViewHolder holder, AvailableAppointment item)
        {
            AvailableAppointmentViewHolder viewHolder = holder as AvailableAppointmentViewHolder;
            viewHolder.Bind(item);
        }
    }
    public class AvailableAppointmentViewHolder : RecyclerView.ViewHolder
    {
        [Com.Lilarcor.Cheeseknife.InjectView(Resource.Id.undo_button)] public Android.Widget.Button UndoButton { get; private set; }
        [Com.Lilarcor.Cheeseknife.InjectView(Resource.Id.appointment_container)] public Android.Widget.LinearLayout AppointmentContainer { get; private set; }
        [Com.Lilarcor.Cheeseknife.InjectView(Resource.Id.start_time_text)] public Android.Widget.TextView StartTimeText { get; private set; }
        [Com.Lilarcor.Cheeseknife.InjectView(Resource.Id.end_time_text)] public Android.Widget.TextView EndTimeText { get; private set; }
        [Com.Lilarcor.Cheeseknife.InjectView(Resource.Id.service_title)] public Android.Widget.TextView ServiceTitleText { get; private set; }
        [Com.Lilarcor.Cheeseknife.InjectView(Resource.Id.professional_name)] public Android.Widget.TextView ProfessionalNameText { get; private set; }
        [Com.Lilarcor.Cheeseknife.InjectView(Resource.Id.headquarter_title)] public Android.Widget.TextView HeadquarterTitleText { get; private set; }
        [Com.Lilarcor.Cheeseknife.InjectView(Resource.Id.telemedicine_professional_city)] public Android.Widget.TextView ProfesionalCity { get; private set; }
        [Com.Lilarcor.Cheeseknife.InjectView(Resource.Id.location_icon)] public Android.Widget.ImageView LocationIcon { get; private set; }

        /// <summary>
        /// The visibilities set here are not reset by Bind. They hold for every reuse of this
        /// holder.
        /// </summary>
        public AvailableAppointmentViewHolder(View itemView, System.Action<int> clickListener)
            : base(itemView)
        {
            Com.Lilarcor.Cheeseknife.Cheeseknife.Inject(this, itemView);

            UndoButton.Visibility = ViewStates.Gone;
            ServiceTitleText.Visibility = ViewStates.Gone;
            AppointmentContainer.Visibility = ViewStates.Visible;

            itemView.Clickable = true;
            // LayoutPosition is read when the click happens, not when the holder is built. The
            // reported index therefore follows the row's current place in the list.
            itemView.Click += (sender, e) => clickListener(LayoutPosition);
        }

        public void Bind(AvailableAppointment item)
        {
            var myTI = System.Globalization.CultureInfo.CurrentCulture.TextInfo;

            // StartHour is parsed as a date/time string, and Parse throws FormatException if it
            // cannot be read. "t" is the short time pattern: "14:30" prints as "2:30 PM" under
            // en-US.
            StartTimeText.Text = DateTime.Parse(item.StartHour).ToString("t");
            EndTimeText.Text = DateTime.Parse(item.EndHour).ToString("t");

            // The name is read through the item's Appointment form.
            ProfessionalNameText.Text = ((Core.Business.Dtos.Appointment)item).ProfessionalName;
            // The text is lowercased first because ToTitleCase leaves all-uppercase words
            // unchanged: "SEDE NORTE" becomes "Sede Norte" only after lowering.
            HeadquarterTitleText.Text = myTI.ToTitleCase(((Core.Business.Dtos.Appointment)item).HeadquarterName.ToLower());

        }

        public void SetImageResource(int resource)
        {
            LocationIcon.SetImageResource(resource);
        }

        public void SetProfessionalCity(string professionalCityText)
        {
            // The city label is made visible before its text is set. Bind never hides it again on
            // this holder.
            ProfesionalCity.Visibility = ViewStates.Visible;
            ProfesionalCity.Text = professionalCityText;
        }
    }
}
