/*
 * Concrete appointment detail screen that uses the base behavior unchanged.
 */
namespace ZalvaVel.Droid.Fragments.Health
{
    public class DetailAppointmentFragment : BaseDetailAppointmentFragment
    {
        public DetailAppointmentFragment() : base()
        {
        }
    }
}
