/*
 * Loads the pending appointments of one family group member through HealthManager. SetRequest
 * stores the member, and LoadInBackground calls FetchPendingAppointments with that member and a
 * fixed true flag, returning the response as it is.
 */
using ZalvaVel.Core.Business.Dtos.AppointmentService;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.Account;

namespace ZalvaVel.Droid.ViewModels.Health
{
    public class VirtualPendingAppointmentViewModel : BaseResponseHandler<PendingAppointmentListResponse>
    {
        private readonly HealthManager manager;
        /// <summary>
        /// A member that was never set is passed as null.
        /// </summary>
        private HealthMember familyGroupMember;

        public VirtualPendingAppointmentViewModel()
        {
            manager = new HealthManager();
        }

        public void SetRequest(HealthMember familyGroupMember)
        {
            this.familyGroupMember = familyGroupMember;
        }

        protected override BaseResponse<PendingAppointmentListResponse> LoadInBackground()
        {
            var result = manager.FetchPendingAppointments(familyGroupMember,true);
            return result;
        }
    }
}
