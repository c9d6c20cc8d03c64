/*
 * Abstract base whose CreatePage builds a page's list of appointment menu items.
 */
using System.Collections.Generic;
using ZalvaVel.Droid.Models.Navigation;

namespace ZalvaVel.Droid.Factories.Appointments
{
    public abstract class AppointmentPage
    {
        public abstract IEnumerable<AppointmentMenuItem> CreatePage();
    }
}
