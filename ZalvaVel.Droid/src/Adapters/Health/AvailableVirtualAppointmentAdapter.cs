/*
 * Shows virtual appointment slots with the same holder as the in-person list. Each row is bound
 * with the common fields, then gets the solid location icon and a line with the professional's
 * city built from a localized label.
 */
using ZalvaVel.Core.Business.Dtos.AppointmentService;
using ZalvaVel.Core.Resources;
using Android.Support.V7.Widget;
using Android.Views;

namespace ZalvaVel.Droid.Adapters.Health
{
    public class AvailableVirtualAppointmentAdapter : BaseAvailableAppointmentAdapter
    {
        public AvailableVirtualAppointmentAdapter(LinearLayoutManager layoutManager) : base(layoutManager)
        {
        }

        protected override void SetDataViewHolder(RecyclerView.ViewHolder holder, AvailableAppointment item)
        {
            // AppointmentStrings.ProfessionalCityLabel is a format string that takes the city name
            // as its first argument.
            string professionalCityText = string.Format(AppointmentStrings.ProfessionalCityLabel, item.ProfessionalCityName);

            AvailableAppointmentViewHolder viewHolder = holder as AvailableAppointmentViewHolder;
            viewHolder.Bind(item);
            viewHolder.SetImageResource(Resource.Drawable.ic_location_spc_solid_blue);
            viewHolder.SetProfessionalCity(professionalCityText);
        }
    }
}
