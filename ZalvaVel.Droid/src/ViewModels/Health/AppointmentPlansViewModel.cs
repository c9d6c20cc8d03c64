/*
 * Loads the health plans for one family-group member. The caller stores the member with
 * SetRequest, and the LoadInBackground override asks HealthManager for the plans and returns its
 * response unchanged.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Models.Account;

namespace ZalvaVel.Droid.ViewModels.Health
{
    public class AppointmentPlansViewModel : BaseResponseHandler<IEnumerable<Plan>>
    {
        private readonly HealthManager manager;
        /// <summary>
        /// This is null until SetRequest runs, so if a load starts first, FetchPlans receives null.
        /// </summary>
        private HealthMember familyGroupMember;

        public AppointmentPlansViewModel()
        {
            this.manager = new HealthManager();
        }

        public void SetRequest(HealthMember familyGroupMember)
        {
            this.familyGroupMember = familyGroupMember;
        }

        protected override BaseResponse<IEnumerable<Plan>> LoadInBackground()
        {
            return this.manager.FetchPlans(this.familyGroupMember);
        }
    }
}
