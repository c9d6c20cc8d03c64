/*
 * Cancels one pending appointment for a health member. SetRequest records the appointment and the
 * member, and LoadInBackground hands both to HealthManager.CancelAppointment and returns its
 * boolean response.
 */
using ZalvaVel.Core.Business.Dtos.AppointmentService;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.Account;

namespace ZalvaVel.Droid.ViewModels.Health
{
    public class CancelAppointmentViewModel : BaseResponseHandler<bool>
    {
        private readonly HealthManager manager;
        private PendingAppointment appointment;
        private HealthMember healthMember;

        public CancelAppointmentViewModel()
        {
            this.manager = new HealthManager();
        }

        /// <summary>
        /// Set both values before the load starts, or the manager receives null for each.
        /// </summary>
        public void SetRequest(PendingAppointment appointment, HealthMember healthMember)
        {
            this.appointment = appointment;
            this.healthMember = healthMember;
        }

        protected override BaseResponse<bool> LoadInBackground()
        {
            var response = this.manager.CancelAppointment(this.appointment, this.healthMember);
            return response;
        }
    }
}
