/*
 * Loads the pending appointments for a family-group member from HealthManager. SetRequest supplies
 * the member, and LoadInBackground returns the manager's list response.
 */
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.AppointmentService;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.Account;

namespace ZalvaVel.Droid.ViewModels.Health
{
    public class PendingAppointmentViewModel : BaseResponseHandler<PendingAppointmentListResponse>
    {
        private readonly HealthManager manager;
        private HealthMember familyGroupMember;

        public PendingAppointmentViewModel()
        {
            this.manager = new HealthManager();
        }

        public void SetRequest(HealthMember familyGroupMember)
        {
            this.familyGroupMember = familyGroupMember;
        }

        protected override BaseResponse<PendingAppointmentListResponse> LoadInBackground()
        {
            // The second argument is fixed at false, so every load uses the same flag. Callers
            // cannot change it through SetRequest.
            return this.manager.FetchPendingAppointments(this.familyGroupMember, false);
        }
    }
}
