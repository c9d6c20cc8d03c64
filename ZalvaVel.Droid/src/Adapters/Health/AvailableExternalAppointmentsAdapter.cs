/*
 * Data rows show the professional's city in place of the headquarter name. The base class handles
 * headers, the loader row and creating views.
 */
using Android.Support.V7.Widget;
using ZalvaVel.Core.Business.Dtos.AppointmentService;

namespace ZalvaVel.Droid.Adapters.Health
{
    public class AvailableExternalAppointmentsAdapter : BaseAvailableAppointmentAdapter
    {
        public AvailableExternalAppointmentsAdapter(LinearLayoutManager layoutManager) : base(layoutManager)
        {
        }

        protected override void SetDataViewHolder(RecyclerView.ViewHolder holder, AvailableAppointment item)
        {
            var appointment = holder as AvailableAppointmentViewHolder;

            // Overwrites HeadquarterName on the item itself, so the list entry keeps the city
            // value.
            item.HeadquarterName = item.ProfessionalCityName;
            appointment.Bind(item);
        }
    }
}
