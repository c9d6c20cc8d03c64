/*
 * Sends a health emergency request on the background load through HealthEmergencyManager. The
 * manager's response is passed to the base handler, which reports it to the observer.
 */
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Dtos.HealthEmergency;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.Account;

namespace ZalvaVel.Droid.ViewModels.HealthEmergency
{
    public class EmergencyRequestViewModel : BaseResponseHandler<HealthEmergencyResponse>
    {
        private HealthEmergencyManager manager;
        private HealthMember member;
        private string phone;
        private bool isEmergency;
        string contractNumber;

        public EmergencyRequestViewModel()
        {
            manager = new HealthEmergencyManager();
        }

        /// <summary>
        /// Call this before the load runs. LoadInBackground reads these four fields as they stand,
        /// so any field not set is sent as null or false.
        /// </summary>
        public void SetRequest(HealthMember member, string phone, bool isEmergency, string contractNumber)
        {
            this.member = member;
            this.phone = phone;
            this.isEmergency = isEmergency;
            this.contractNumber = contractNumber;
        }

        protected override BaseResponse<HealthEmergencyResponse> LoadInBackground()
        {
            var response = manager.SendHealthEmergency(member, phone, isEmergency, contractNumber);
            return response;
        }
    }
}
