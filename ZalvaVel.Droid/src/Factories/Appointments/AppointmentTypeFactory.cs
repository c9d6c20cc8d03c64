/*
 * Builds the two appointment-creation choices, virtual and in person, for one appointment model
 * given at construction. CreatePage wraps that model in a parcel inside a single Bundle and
 * attaches it as Extras to both menu items, so whichever form activity is opened receives the same
 * appointment under SharedKeys.AppointmentBundle.
 */
using System.Collections.Generic;
using Android.OS;
using ZalvaVel.Core.Business.Models.Appointments;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities.Appointments;
using ZalvaVel.Droid.Models.Navigation;
using ZalvaVel.Droid.Models.Parcelables;

namespace ZalvaVel.Droid.Factories.Appointments
{
    public class AppointmentTypeFactory : AppointmentPage
    {
        private AppointmentModel appointmentModel;

        public AppointmentTypeFactory(AppointmentModel appointmentModel)
        {
            this.appointmentModel = appointmentModel;
        }

        public override IEnumerable<AppointmentMenuItem> CreatePage()
        {
            // One Bundle object is created and both items reference it, so changing the Extras of
            // one item also changes what the other carries.
            Bundle appointmentBundle = new Bundle();
            appointmentBundle.PutParcelable(SharedKeys.AppointmentBundle, new AppointmentModelParcel(this.appointmentModel));

            List<AppointmentMenuItem> menuItems = new List<AppointmentMenuItem>();
            AppointmentMenuItem appointment = new AppointmentMenuItem
            {
                Title = AppointmentStrings.CreateVirtualAppointment,
                ItemClass = typeof(CreateVirtualAppointmentFormActivity),
                ImageResource = Resource.Drawable.ic_appointment_web
            };
            appointment.Extras = appointmentBundle;
            menuItems.Add(appointment);

            appointment = new AppointmentMenuItem
            {
                Title = AppointmentStrings.CreateInPersonAppointment,
                ItemClass = typeof(CreateAppointmentFormActivity),
                ImageResource = Resource.Drawable.ic_face_to_face
            };
            appointment.Extras = appointmentBundle;
            menuItems.Add(appointment);

            // The list always holds exactly two items, the virtual option first and the in-person
            // option second.
            return menuItems;
        }
    }
}
